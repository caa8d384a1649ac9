/*
 * Prints SQL Server or MySQL parameter arrays to the console for debugging, with one overload per
 * provider and the same steps in each. Each sets the color, prints a fixed message and stops if
 * the array is null, prints the title, writes one line per element, and resets the color. Both
 * overloads are Conditional on TRACE and DEBUG, so their calls compile away in builds without
 * those symbols. Unlike DebugSqlParams, the title has no default and must be passed.
 */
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
        /// <param name="paras"></param>
        /// <param name="title"></param>
        /// <param name="color"></param>
        [System.Diagnostics.Conditional("TRACE"), System.Diagnostics.Conditional("DEBUG")]
        public static void Print(SqlParameter[] paras, string title, ConsoleColor color = ConsoleColor.Yellow)
        {
            Console.ForegroundColor = color;
            // A null array ends the method after one message line, and the title is not printed in
            // that case.
            if (paras == null)
            {
                Console.WriteLine("参数数组为空！");
                Console.ResetColor();
                return;
            }
            // The title is printed as the header line.
            Console.WriteLine(title);
            foreach (SqlParameter para in paras)
            {
                if (para == null)
                {
                    // A null element prints a fixed line and the loop moves on, so one empty slot
                    // does not stop the remaining parameters from printing.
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

        /// <summary>
        /// output data
        /// </summary>
        /// <param name="paras"></param>
        /// <param name="title"></param>
        /// <param name="color"></param>
        [System.Diagnostics.Conditional("TRACE"), System.Diagnostics.Conditional("DEBUG")]
        public static void Print(MySqlParameter[] paras, string title, ConsoleColor color = ConsoleColor.Yellow)
        {
            Console.ForegroundColor = color;
            if (paras == null)
            {
                Console.WriteLine("参数数组为空！");
                Console.ResetColor();
                return;
            }
            Console.WriteLine(title);
            foreach (MySqlParameter para in paras)
            {
                if (para == null)
                {
                    Console.WriteLine("空的元素参数!");
                    continue;
                }

                // Return-value parameters print a fixed label in place of their name. Any other
                // direction, including Output, prints the name and the current Value.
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
