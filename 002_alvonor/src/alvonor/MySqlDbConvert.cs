using MySql.Data.MySqlClient;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace alvonor
{
    public class MySqlDbConvert
    {
        #region DataReader
        /// <summary>
        /// Column names are split on commas and trimmed, so " Id ,Name" reads the columns Id and
        /// Name. A missing column makes the indexer throw.
        /// </summary>
        public static T DataRowToModel<T>(DataRow dr, string parameter)
        {
            List<string> attrList = new List<string>();
            attrList.AddRange(parameter.Split(',').Select((r) => r.Trim()).ToList());

            // T is built through its parameterless constructor, so a T without one fails here
            // before any column is read.
            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                AddConsumer<T>(inst, dr[attr], dr.Table.Columns[attr].DataType);

            return inst;
        }

        public static List<T> DataTableToList<T>(DataTable refTable, string getParemeter)
        {
            return null;
        }
        #endregion

        #region MysqlDataReader
        /// <summary>
        /// This reads the current row only. The caller must have called Read() and must close the
        /// reader.
        /// </summary>
        public static T MySqlDataReaderToModel<T>(MySqlDataReader dr, string getParemeter)
        {
            List<string> attrList = new List<string>();

            attrList.AddRange(getParemeter.Split(',').Select((r) => r.Trim()).ToList());

            T inst = (T)Activator.CreateInstance(typeof(T));
            foreach (string attr in attrList)
                AddConsumer<T>(inst, dr[attr], null);

            return inst;
        }

        public static List<T> MySqlDataReaderToList<T>(MySqlDataReader dr, string getParemeter)
        {
            return null;
        }

        private static void AddConsumer<T>(T inst, object columns, object tag)
        {
        }
        #endregion
    }
}
