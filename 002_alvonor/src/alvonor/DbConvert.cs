/*
 * Maps DataRow values onto new instances of T by reflection, one property per name in a
 * comma-separated list. DataTableToList runs DataRowToModel on each row. DataRowToModel trims the
 * names, and CreateModel fills the instance through SetPropertyValue, which SQLiteDbConvert also
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace alvonor
{
    public class DbConvert
    {
        public static List<T> DataTableToList<T>(DataTable refTable, string getParemeter, string configFile = "")
        {
            return refTable.Rows.Cast<DataRow>().Select(dr => DataRowToModel<T>(dr, getParemeter)).ToList();
        }


        public static T DataRowToModel<T>(DataRow dr, string parameter, string attrClass = "")
        {
            List<string> attrList = new List<string>();

            // "ID, Name" becomes ID and Name. These names must match property names exactly,
            // because the GetProperty lookup in SetPropertyValue is case-sensitive.
            attrList.AddRange(parameter.Split(',').Select((r) => r.Trim()).ToList());

            return CreateModel<T>(dr, attrList);
        }

        private static T CreateModel<T>(DataRow row, List<string> attrList)
        {
            // T needs a public parameterless constructor.
            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
            {
                // Each name must be a column of the row's table, or the indexer throws.
                SetProperty<T>(inst, attr, row[attr]);
            }
            return inst;
        }

        private static void SetProperty<T>(T inst, string name, object value)
        {
            SetPropertyValue(inst, name, value);
        }

        /// <summary>
        /// 把字段值写入同名属性（没有同名可写属性时跳过）；DBNull 写为 null，非原始类型的字符串按 JSON 解析（与 SQLite_CreateSql 入库方式对应）
        /// </summary>
        internal static void SetPropertyValue(object inst, string name, object value)
        {
            PropertyInfo p = inst.GetType().GetProperty(name);
            if (p == null || p.CanWrite == false)
                return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            // Checks run in order. A string for a decimal property goes through JsonConvert, since
            // decimal is not primitive, so "1.5" becomes 1.5. A long 5 for an int property ends in
            // Convert.ChangeType. A null for a non-nullable value-type property is set as its
            // default, such as 0.
            if (value == null || value is DBNull)
                value = null;
            else if (t.IsEnum)
                value = Enum.ToObject(t, value);
            else if (value is string && t != typeof(string) && t.IsPrimitive == false)
                value = JsonConvert.DeserializeObject((string)value, t);
            else if (t.IsInstanceOfType(value) == false)
                value = Convert.ChangeType(value, t);
            p.SetValue(inst, value, null);
        }
    }
}
