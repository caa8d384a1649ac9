 /*
  * Maps DataRow and SQLiteDataReader rows onto new instances of T, filling the properties named in
  * a comma-separated list. Both list methods call the single-row methods for each row. Every value
  * is written through DbConvert.SetPropertyValue, so null handling, case-sensitive names and JSON
  * parsing match DbConvert.
  */
 using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace alvonor
{
    public class SQLiteDbConvert
    {
        #region DataReader
        public static T DataRowToModel<T>(DataRow dr, string getParemeter)
        {
            List<string> attrList = new List<string>();

            attrList.AddRange(getParemeter.Split(',').Select((r) => r.Trim()).ToList());

            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                SetProperty<T>(inst, dr[attr], attr);

            return inst;
        }

        public static List<T> DataTableToList<T>(DataTable refTable, string getParemeter)
        {
            return refTable.Rows.Cast<DataRow>().Select(dr => DataRowToModel<T>(dr, getParemeter)).ToList();
        }

        private static void SetProperty<T>(T inst, object value, string name)
        {
            // Note the swapped argument order: this wrapper takes value then name, while
            // SetPropertyValue takes name then value.
            DbConvert.SetPropertyValue(inst, name, value);
        }
        #endregion

        #region SQLiteDataReader
        public static T SQLiteDataReaderToModel<T>(SQLiteDataReader dr, string getParemeter)
        {
            List<string> attrList = new List<string>();

            attrList.AddRange(getParemeter.Split(',').Select((r) => r.Trim()).ToList());

            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                SetProperty<T>(inst, dr[attr], attr);

            return inst;
        }

        /// <summary>
        /// 读完 reader 的其余各行；关闭 reader 由调用者负责
        /// </summary>
        public static List<T> SQLiteDataReaderToList<T>(SQLiteDataReader dr, string getParemeter)
        {
            List<T> list = new List<T>();
            // The name list is split and trimmed again for every row the reader returns.
            while (dr.Read())
                list.Add(SQLiteDataReaderToModel<T>(dr, getParemeter));
            return list;
        }
        #endregion
    }
}
