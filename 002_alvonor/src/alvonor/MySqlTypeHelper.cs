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
    /// <param name="v">mysql数据库类型</param>
    /// <returns>对应的C#类型</returns>
    public static string ChangeToCSharpType(string v)
    {
      // Input is a .NET type name such as byte[], Int32 or DateTime, though lowercase database
      // names are matched too; anything unmatched becomes string.
      if (v == "byte[]")
      {
        return "string";
      }
      else if (v.StartsWith("unsigned") == true)
      {
        return "uint";
      }
      else if (v == "Int32")
      {
        return "int";
      }
      else if (v == "tinyint")
      {
        return "int";
      }
      else if (v == "varchar")
      {
        return "string";
      }
      else if (v == "timestamp")
      {
        // timestamp maps to string, not DateTime, unlike datetime.
        return "string";
      }
      else if (v == "float")
      {
        return "double";
      }
      else if(v=="DateTime")
      {
        return "DateTime";
      }
      else if(v=="datetime")
      {
        return "DateTime";
      }
      else
      {
        return "string";
      }
    }
  }
}
