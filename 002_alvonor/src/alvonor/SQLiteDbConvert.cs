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
        /// <summary>
        /// The comma-separated names are trimmed, so "Id, Name" gives the columns Id and Name. Each
        /// name must exist in the row's table.
        /// </summary>
        public static T DataRowToModel<T>(DataRow dr, string getParemeter)
        {
            Type typ = typeof(T);
            List<string> attrList = new List<string>();

            attrList.AddRange(getParemeter.Split(',').Select((r) => r.Trim()).ToList());

            // T must have a public parameterless constructor, or CreateInstance throws.
            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                FlushConsumer<T>(inst, dr[attr], dr.Table.Columns[attr].DataType);

            return inst;
        }

        public static List<T> DataTableToList<T>(DataTable refTable, string getParemeter)
        {
            return null;
        }

        private static void FlushConsumer<T>(T inst, object value, object columns)
        {
        }
        #endregion

        #region SQLiteDataReader
        /// <summary>
        /// This maps the reader's current row. Read() must have returned true beforehand, or the
        /// column access fails.
        /// </summary>
        public static T SQLiteDataReaderToModel<T>(SQLiteDataReader dr, string getParemeter)
        {
            List<string> attrList = new List<string>();

            attrList.AddRange(getParemeter.Split(',').Select((r) => r.Trim()).ToList());

            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                FlushConsumer<T>(inst, dr[attr], null);

            return inst;
        }

        public static List<T> SQLiteDataReaderToList<T>(SQLiteDataReader dr, string getParemeter)
        {
            return null;
        }
        #endregion
    }
}
