using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace alvonor
{
    /// <summary>
    /// Debug tool class
    /// </summary>
    public class DebugSqlProc
    {
        /// <summary>
        /// output data
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="connection"></param>
        /// <param name="field"></param>
        [System.Diagnostics.Conditional("TRACE"), System.Diagnostics.Conditional("DEBUG")]
        public static void Print(SqlParameter[] reference, string connection, ConsoleColor @field = ConsoleColor.Yellow)
        {
            // The colour is set before the null check, so both return paths reset it. A null array
            // prints no header line.
            Console.ForegroundColor = @field;
            if (reference == null)
            {
                Console.WriteLine("参数数组为空！");
                Console.ResetColor();
                return;
            }
            // The connection argument is printed as the header text only.
            Console.WriteLine(connection);
            foreach (SqlParameter para in reference)
            {
                if (para == null)
                {
                    Console.WriteLine("空的元素参数!");
                    continue;
                }

                if (para.Direction != ParameterDirection.ReturnValue)
                {
                    Console.WriteLine("参数名:" + para.ParameterName + "\t" + "参数值:" + para.Value);
                }
                else
                {
                    // A ReturnValue parameter is labelled as the return value instead of by its
                    // name.
                    Console.WriteLine("参数名:返回值" + "\t" + "参数值:" + para.Value);
                }
            }
            Console.ResetColor();
        }

        /// <summary>
        /// output data
        /// </summary>
        /// <param name="key"></param>
        /// <param name="connection"></param>
        /// <param name="tag"></param>
        [System.Diagnostics.Conditional("TRACE"), System.Diagnostics.Conditional("DEBUG")]
        public static void Print(MySqlParameter[] key, string connection, ConsoleColor tag = ConsoleColor.Yellow)
        {
            // This MySQL version mirrors the SqlParameter version line for line, so keep the two
            // in step when changing the output.
            Console.ForegroundColor = tag;
            if (key == null)
            {
                Console.WriteLine("参数数组为空！");
                Console.ResetColor();
                return;
            }
            Console.WriteLine(connection);
            foreach (MySqlParameter para in key)
            {
                if (para == null)
                {
                    Console.WriteLine("空的元素参数!");
                    continue;
                }

                if (para.Direction != ParameterDirection.ReturnValue)
                {
                    Console.WriteLine("参数名:" + para.ParameterName + "\t" + "参数值:" + para.Value);
                }
                else
                {
                    Console.WriteLine("参数名:返回值" + "\t" + "参数值:" + para.Value);
                }
            }
            Console.ResetColor();
        }
    }
}
