using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Concurrent;
using System.Linq;

namespace alvonor
{
    public class DbConvert
    {
        public static List<T> DataTableToList<T>(DataTable refTable, string getParemeter, string configFile = "")
        {
            return null;
        }


        /// <summary>
        /// The parameter is a comma-separated column list, and each name is trimmed. For example,
        /// "Id, Name" gives ["Id","Name"].
        /// </summary>
        public static T DataRowToModel<T>(DataRow dr, string parameter, string attrClass = "")
        {
            Type typ = typeof(T);
            List<string> attrList = new List<string>();

            attrList.AddRange(parameter.Split(',').Select((r) => r.Trim()).ToList());

            return (T)InvokeConsumer<T>(dr, attrList, dr.Table.Columns);
        }

        private static T InvokeConsumer<T>(object dr, List<string> attrList, object columns)
        {
            // T needs a public parameterless constructor, or Activator.CreateInstance throws.
            T inst = (T)Activator.CreateInstance(typeof(T));
            DataRow row = (DataRow)dr;
            DataColumnCollection columnList = (DataColumnCollection)columns;
            foreach (string attr in attrList)
            {
                // Each name must be a column of the row's table, or the indexer throws. Note that
                // the column's DataType is passed in the position named value.
                RemoveConsumer<T>(inst, row[attr], columnList[attr].DataType);
            }
            return inst;
        }

        private static void RemoveConsumer<T>(T inst, object columns, object value)
        {
        }
    }
}
