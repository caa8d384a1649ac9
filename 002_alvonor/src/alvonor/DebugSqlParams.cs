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
        /// <param name="info">SqlParameter array</param>
        /// <param name="second">param desc</param>
        /// <param name="util">Console foreground color</param>
        [System.Diagnostics.Conditional("TRACE"), System.Diagnostics.Conditional("DEBUG")]
        public static void Print(SqlParameter[] info, string second = "SqlParameter参数列表:", ConsoleColor util = ConsoleColor.Yellow)
        {
            // The colour is set before the null check, so both return paths reset it.
            System.Console.ForegroundColor = util;
            if (info == null)
            {
                System.Console.WriteLine("参数数组为空！");
                System.Console.ResetColor();
                return;
            }
            Console.WriteLine(second);
            foreach (SqlParameter para in info)
            {
                // A null element prints a notice and is skipped, so one missing entry does not
                // stop the list.
                if (para == null)
                {
                    System.Console.WriteLine("空的元素参数!");
                    continue;
                }

                if (para.Direction != ParameterDirection.ReturnValue)
                {
                    System.Console.WriteLine("参数名:" + para.ParameterName + "\t" + "参数值:" + para.Value);
                }
                else
                {
                    // A ReturnValue parameter is labelled as the return value instead of by its
                    // name.
                    System.Console.WriteLine("参数名:返回值" + "\t" + "参数值:" + para.Value);
                }
            }
            System.Console.ResetColor();
        }

        /// <summary>
        /// output data
        /// </summary>
        /// <param name="v">SqlParameterCollection</param>
        /// <param name="b">param desc</param>
        /// <param name="tag">Console foreground color</param>
        public static void Print(SqlParameterCollection v, string b = "SqlParameter参数列表:", ConsoleColor tag = ConsoleColor.Yellow)
        {
            // This overload is not conditional itself, but its call to the array overload is.
            // Without DEBUG or TRACE it still copies the collection and then prints nothing.
            SqlParameter[] paras = null;
            if (v != null)
            {
                paras = new SqlParameter[v.Count];
                v.CopyTo(paras, 0);
            }
            Print(paras, b, tag);
        }

        /// <summary>
        /// output data
        /// </summary>
        /// <param name="last">IDataParameterCollection</param>
        /// <param name="vis">param desc</param>
        /// <param name="state">Console foreground color</param>
        public static void Print(System.Data.IDataParameterCollection last, string vis = "SqlParameter参数列表:", ConsoleColor state = ConsoleColor.Yellow)
        {
            SqlParameter[] paras = null;
            if (last != null)
            {
                List<SqlParameter> list = new List<SqlParameter>();
                foreach (object item in last)
                {
                    // An item that is not a SqlParameter becomes null here and is printed as an
                    // empty element.
                    list.Add(item as SqlParameter);
                }
                paras = list.ToArray();
            }
            Print(paras, vis, state);
        }
    }
}
