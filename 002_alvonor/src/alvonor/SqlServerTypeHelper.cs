/*
 * Maps a type name to a C# type name by exact, case-sensitive string comparison, and returns
 * string for anything not listed.
 */
using System;
using System.Data.SqlClient;
namespace alvonor
{ /// <summary>
  /// SqlServer类型帮助类
  /// </summary>
  public class SqlServerTypeHelper
  {
    /// <summary>
    /// 将SQLServer的类型转换成C#类型
    /// </summary>
    /// <param name="typeName">sql服务器类型</param>
    /// <returns>C#类型</returns>
    public static string ChangeToCSharpType(string typeName)
    {
      // A null typeName throws here, because StartsWith is the first check.
      if (typeName.StartsWith("unsigned") == true)
      {
        return "uint";
      }
      else if (typeName == "tinyint")
      {
        // tinyint maps to uint here, whereas MySqlTypeHelper maps it to int.
        return "uint";
      }
      else if (typeName == "int")
      {
        return "int";
      }
      else if (typeName == "varchar")
      {
        return "string";
      }
      else if (typeName == "float")
      {
        return "double";
      }
      else if (typeName == "datetime")
      {
        return "DateTime";
      }
      else
      {
        // Every unlisted name reaches this branch, so "bigint" or "bit" return "string".
        return "string";
      }
    }
  }
}
