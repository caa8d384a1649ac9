using System.Data;
using System.Data.SQLite;

namespace alvonor
{
  /// <summary>
  /// One command for ExecuteTrans; SQliteParams may be null when the command takes no parameters.
  /// </summary>
  public partial class SQLite_CommandInfo
  {
    #region 类成员
    /// <summary>
    /// 执行语句
    /// </summary>
    public string CommandText { get; set; }
    /// <summary>
    /// 命令类型
    /// </summary>
    public CommandType CommandType { get; set; }
    /// <summary>
    /// 参数
    /// </summary>
    public SQLiteParameter[] SQliteParams { get; set; }
    #endregion
  }
}
