/*
 * Maps a declared SQLite column type to a C# type name string. It first drops any size suffix in
 * parentheses, then matches the rest case-insensitively against a fixed list. Any type not in that
 * list, such as "bigint", comes back as "string".
 */
using System;
using System.Linq;

namespace alvonor
{
    public class SQLiteTypeHelper
    {
        /// <summary>
        /// 类型转换--sqlite
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ChangeToCSharpType(string value)
        {
            // Example: "VARCHAR(50)" is cut to "VARCHAR", lowercased to "varchar" and gives
            // "string"; "DECIMAL(10,2)" gives "decimal". A null value throws here.
            if (value.Contains("(") == true && value.Contains(")") == true)
            {
                value = value.Substring(0, value.IndexOf("(", StringComparison.Ordinal));
            }

            string result = "string";
            switch (value.ToLower())
            {
                case "int":
                case "integer":
                case "tinyint": result = "int"; break;
                case "decimal": result = "decimal"; break;
                case "varchar":
                case "nchar": result = "string"; break;
                case "datetime": result = "DateTime"; break;
                case "real":
                case "double": result = "double"; break;
                case "char": result = "char"; break;
                case "text": result = "string"; break;
                // Blob columns are reported as "Array", not as a specific element type.
                case "blob": result = "Array"; break;
                case "boolean": result = "bool"; break;
            }
            return result;
        }
    }
}
