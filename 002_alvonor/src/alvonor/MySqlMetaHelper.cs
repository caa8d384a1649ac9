using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
namespace alvonor
{
  /// <summary>
  /// MySql数据库帮助类
  /// </summary>
  public class MySqlMetaHelper
  {
    #region 扩展接口
    #region 基本方法
    /// <summary>
    /// 获得数据库列表
    /// </summary>
    /// <returns>数据库列表</returns>
    public static List<string> GetDataBaseList()
    {
      // Rows come back in server order, so the list is sorted before returning.
      string strCmd = @"SHOW DATABASES";
      List<string> ls = new List<string>();
      DataTable dt = MySqlHelper.GetDataTable(strCmd);
      foreach (DataRow dr in dt.Rows)
      {
        ls.Add(dr[0].ToString());
      }
      ls.Sort();
      return ls;
    }
    /// <summary>
    /// 获得表名称列表
    /// </summary>
    /// <param name="dataBaseName">数据库名</param>
    /// <returns>表名称列表</returns>
    public static List<string> GetTableList(string dataBaseName)
    {
      // Backticks in the database name are doubled so the name stays inside one quoted identifier;
      // null becomes an empty name.
      string strCmd = "Show Table Status From `" + (dataBaseName ?? "").Replace("`", "``") + "`";
      List<string> ls = new List<string>();
      DataTable dt = MySqlHelper.GetDataTable(strCmd);
      foreach (DataRow dr in dt.Rows)
      {
        ls.Add(dr["Name"].ToString());
      }
      ls.Sort();
      return ls;
    }
    /// <summary>
    /// 取得表的注释
    /// </summary>
    /// <param name="dataBaseName">数据库名</param>
    /// <returns>注释列表 key:表名 value:注释</returns>
    public static JObject GetTableRemarkDct(string dataBaseName)
    {
      // Table names become JSON keys, so a repeated name would keep only the last comment;
      // comments are trimmed.
      string strCmd = "Show Table Status From `" + (dataBaseName ?? "").Replace("`", "``") + "`";
      JObject obj = new JObject();
      DataTable dt = MySqlHelper.GetDataTable(strCmd);
      foreach (DataRow dr in dt.Rows)
      {
        obj[dr["Name"].ToString()] = dr["Comment"].ToString().Trim();

      }
      return obj;
    }
    /// <summary>
    /// 获得表注释
    /// </summary>
    /// <param name="dataBaseName">数据库名</param>
    /// <param name="tableName">表名</param>
    /// <returns>注释</returns>
    public static string GetTableRemark(string dataBaseName, string tableName)
    {
      MySqlConnection cnn_Value = new MySqlConnection(MySqlHelper.ConnectStr);

      cnn_Value.Open();
      // Matches the table by name in the given database, and the name is escaped for the
      // single-quoted literal.
      string strCmd = "show TABLE STATUS FROM `" + (dataBaseName ?? "").Replace("`", "``") + "` WHERE Name='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(tableName ?? "") + "'";
      MySqlCommand cmd = new MySqlCommand(strCmd, cnn_Value);
      // The status query runs here on its own connection and again through GetDataTable, which
      // supplies the rows used below.
      cmd.ExecuteNonQuery();

      DataTable dt = MySqlHelper.GetDataTable(strCmd);
      cnn_Value.Close();
      // Zero or several matches both yield an empty string rather than a comment.
      if (dt.Rows.Count == 1)
      {
        return dt.Rows[0]["Comment"].ToString();
      }
      else
      {
        return "";
      }
    }
    #endregion
    /// <summary>
    /// 通过数据库表及连接字符串得到字段元数据
    /// </summary>
    /// <param name="tableName">表名</param>
    /// <param name="connection">连接字符串</param>
    /// <returns>字段元数据列表</returns>
    public static List<FieldMetaModel> GetTableFieldMetaList(string tableName, string connection)
    {
      DataTable dt = new DataTable("table");
      // WHERE 1=0 returns no rows but still yields the column schema, so only metadata is read.
      string cmd = @"select * from `" + (tableName ?? "").Replace("`", "``") + @"` WHERE 1=0";
      dt = MySqlHelper.GetDataTable(cmd, false, connection);
      List<FieldMetaModel> mds = new List<FieldMetaModel>();
      foreach (DataColumn item in dt.Columns)
      {
        FieldMetaModel model = new FieldMetaModel();
        model.sTableName = tableName;
        model.sFieldName = item.ColumnName;
        // sFieldType receives the mapped C# name and sCSharpType the raw .NET type name, for
        // example Int32 maps to int here while sCSharpType keeps Int32.
        model.sFieldType = MySqlTypeHelper.ChangeToCSharpType(item.DataType.Name.ToString());



        model.nIsProcField = 0;
        model.bCheckedByGrid = true;

        model.sCSharpType = item.DataType.Name.ToString();

        mds.Add(model);
      }
      return mds;
    }
    #endregion
  }
}
