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
    /// <param name="i">sql服务器类型</param>
    /// <returns>C#类型</returns>
    public static string ChangeToCSharpType(string i)
    {
      // Checked first so any type text beginning with unsigned maps to uint before exact matches;
      // unknown types fall back to string.
      if (i.StartsWith("unsigned") == true)
      {
        return "uint";
      }
      else if (i == "tinyint")
      {
        return "uint";
      }
      else if (i == "int")
      {
        return "int";
      }
      else if (i == "varchar")
      {
        return "string";
      }
      else if (i == "float")
      {
        return "double";
      }
      else if (i == "datetime")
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
