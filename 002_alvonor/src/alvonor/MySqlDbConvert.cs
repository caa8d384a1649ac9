/*
 * Maps DataRow and MySqlDataReader rows onto new instances of T by reflection, taking a
 * comma-separated list of column names that are also the property names. The list methods call the
 * single-row methods for each row. Every value ends in the private SetProperty, which matches
 * property names ignoring case and, unlike DbConvert, does no JSON parsing.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace alvonor
{
    public class MySqlDbConvert
    {
        #region DataReader
        public static T DataRowToModel<T>(DataRow dr, string parameter)
        {
            List<string> attrList = new List<string>();
            // Each trimmed name is read as dr[name], so every name must be a column of the row.
            attrList.AddRange(parameter.Split(',').Select((r) => r.Trim()).ToList());

            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                SetProperty<T>(inst, dr[attr], attr);

            return inst;
        }

        public static List<T> DataTableToList<T>(DataTable refTable, string getParemeter)
        {
            List<T> list = new List<T>();
            foreach (DataRow dr in refTable.Rows)
                list.Add(DataRowToModel<T>(dr, getParemeter));

            return list;
        }
        #endregion

        #region MysqlDataReader
        public static T MySqlDataReaderToModel<T>(MySqlDataReader dr, string getParemeter)
        {
            List<string> attrList = new List<string>();

            attrList.AddRange(getParemeter.Split(',').Select((r) => r.Trim()).ToList());

            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                SetProperty<T>(inst, dr[attr], attr);

            return inst;
        }

        /// <summary>
        /// Reads every remaining row; the caller still closes the reader.
        /// </summary>
        public static List<T> MySqlDataReaderToList<T>(MySqlDataReader dr, string getParemeter)
        {
            List<T> list = new List<T>();
            while (dr.Read())
                list.Add(MySqlDataReaderToModel<T>(dr, getParemeter));

            return list;
        }

        // 把列值写入同名属性(不分大小写)，值转换为属性类型；DBNull 或没有此属性时不写
        private static void SetProperty<T>(T inst, object value, string name)
        {
            PropertyInfo p = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // A skipped property keeps the value the constructor gave it, whereas DbConvert writes
            // null for DBNull.
            if (p == null || !p.CanWrite || value == null || value == DBNull.Value)
                return;

            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            // Nullable properties convert to the underlying type: an int? property given a long 5
            // gets Convert.ChangeType to int. Enum properties go through Enum.ToObject, which
            // accepts only integral values.
            p.SetValue(inst, t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t), null);
        }
        #endregion
    }
}
