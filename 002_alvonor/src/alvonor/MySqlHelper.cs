using System.Data;
using MySql.Data.MySqlClient;

namespace alvonor
{
  /// <summary>
  /// MySql辅助类
  /// </summary>
  public class MySqlHelper
  {
    /// <summary>
    /// 连接字符串
    /// </summary>
    public static string ConnectStr { get; set; }
    /// <summary>
    /// 执行命令返回一个表
    /// </summary>
    /// <param name="cmdText">SQL语句或存储过程名</param>
    /// <param name="isProc">是否存储过程</param>
    /// <param name="connectStr">连接字符串，缺省为 ConnectStr</param>
    /// <returns>表</returns>
    public static DataTable GetDataTable(string cmdText, bool isProc = false, string connectStr = null)
    {
      using (MySqlConnection conn = new MySqlConnection(connectStr ?? ConnectStr))
      using (MySqlCommand cmd = new MySqlCommand(cmdText, conn))
      {
        cmd.CommandType = isProc ? CommandType.StoredProcedure : CommandType.Text;
        DataTable dt = new DataTable();
        new MySqlDataAdapter(cmd).Fill(dt);
        return dt;
      }
    }
  }
}
