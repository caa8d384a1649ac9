/*
 * Maps a type name to a C# type name by exact, case-sensitive string comparison, and returns
 * string for anything it does not recognize.
 */
using System;
using MySql.Data.MySqlClient;
namespace alvonor
{ /// <summary>
  /// MySql类型帮助类
  /// </summary>
  public class MySqlTypeHelper
  {
    /// <summary>
    /// 将MYSQL的类型转换成C#类型
    /// </summary>
    /// <param name="typeName">mysql数据库类型</param>
    /// <returns>对应的C#类型</returns>
    public static string ChangeToCSharpType(string typeName)
    {
      // The checks run top to bottom and the first match wins. A null typeName fails this test and
      // then throws at the StartsWith check.
      if (typeName == "byte[]")
      {
        return "string";
      }
      else if (typeName.StartsWith("unsigned") == true)
      {
        return "uint";
      }
      else if (typeName == "Int32")
      {
        // "Int32" is a .NET type name, such as DataColumn.DataType.Name, not a MySQL column type.
        return "int";
      }
      else if (typeName == "tinyint")
      {
        return "int";
      }
      else if (typeName == "varchar")
      {
        return "string";
      }
      else if (typeName == "timestamp")
      {
        return "string";
      }
      else if (typeName == "float")
      {
        return "double";
      }
      else if(typeName=="DateTime")
      {
        return "DateTime";
      }
      else if(typeName=="datetime")
      {
        return "DateTime";
      }
      else
      {
        // Any unlisted or differently cased name ends here, so "Int64" or "VARCHAR" both return
        // "string".
        return "string";
      }
    }
  }
}
