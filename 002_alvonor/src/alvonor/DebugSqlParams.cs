/*
 * Writes SQL parameters to the console in a chosen color for debugging. The two collection
 * overloads turn an SqlParameterCollection or an IDataParameterCollection into an array and pass
 * it to the array overload, which does all the printing and resets the color. That overload is
 * Conditional on DEBUG and TRACE. When the calling code is built without either symbol, its calls
 * are removed, including the ones inside the collection overloads, so nothing prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// Debug tool class
    /// </summary>
    public class DebugSqlParams
    {
        /// <summary>
        /// output data
        /// </summary>
        /// <param name="paras">SqlParameter array</param>
        /// <param name="title">param desc</param>
        /// <param name="color">Console foreground color</param>
        [System.Diagnostics.Conditional("TRACE"), System.Diagnostics.Conditional("DEBUG")]
        public static void Print(SqlParameter[] paras, string title = "SqlParameter参数列表:", ConsoleColor color = ConsoleColor.Yellow)
        {
            // The color is set before the null check so the empty-array message also prints in it.
            // Every exit path resets it.
            System.Console.ForegroundColor = color;
            if (paras == null)
            {
                System.Console.WriteLine("参数数组为空！");
                System.Console.ResetColor();
                return;
            }
            Console.WriteLine(title);
            foreach (SqlParameter para in paras)
            {
                if (para == null)
                {
                    System.Console.WriteLine("空的元素参数!");
                    continue;
                }

                // A parameter whose Direction is ReturnValue prints a fixed label in place of its
                // ParameterName. Every other direction prints the name and its current Value.
                if (para.Direction != ParameterDirection.ReturnValue)
                {
                    System.Console.WriteLine("参数名:" + para.ParameterName + "\t" + "参数值:" + para.Value);
                }
                else
                {
                    System.Console.WriteLine("参数名:返回值" + "\t" + "参数值:" + para.Value);
                }
            }
            System.Console.ResetColor();
        }

        /// <summary>
        /// output data
        /// </summary>
        /// <param name="parameters">SqlParameterCollection</param>
        /// <param name="title">param desc</param>
        /// <param name="color">Console foreground color</param>
        public static void Print(SqlParameterCollection parameters, string title = "SqlParameter参数列表:", ConsoleColor color = ConsoleColor.Yellow)
        {
            SqlParameter[] paras = null;
            if (parameters != null)
            {
                // The array is sized from Count and filled by CopyTo. An empty collection gives an
                // empty array, which prints only the title.
                paras = new SqlParameter[parameters.Count];
                parameters.CopyTo(paras, 0);
            }
            Print(paras, title, color);
        }

        /// <summary>
        /// output data
        /// </summary>
        /// <param name="parameters">IDataParameterCollection</param>
        /// <param name="title">param desc</param>
        /// <param name="color">Console foreground color</param>
        public static void Print(System.Data.IDataParameterCollection parameters, string title = "SqlParameter参数列表:", ConsoleColor color = ConsoleColor.Yellow)
        {
            SqlParameter[] paras = null;
            if (parameters != null)
            {
                List<SqlParameter> list = new List<SqlParameter>();
                foreach (object item in parameters)
                {
                    // The as cast turns any item that is not an SqlParameter into null. A
                    // collection holding two SqlParameters and one parameter of another provider
                    // therefore prints two parameter lines and one empty-element line.
                    list.Add(item as SqlParameter);
                }
                paras = list.ToArray();
            }
            Print(paras, title, color);
        }
    }
}
