using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
namespace alvonor
{
  /// <summary>
  /// SQLite辅助类
  /// </summary>
  public class SQLiteHelper
  {
    /// <summary>
    /// 连接字符串
    /// </summary>
    public static string ConnectStr { get; set; }
    /// <summary>
    /// 尝试连接
    /// </summary>
    /// <param name="dbName">库名(不带 .sqlite)</param>
    /// <param name="connectStr">连接字符串</param>
    /// <returns>是否成功</returns>
    public static bool TryConnect(string dbName, ref string connectStr)
    {
      // Creates an empty database file when none exists, so this always returns true and fills connectStr
      // by reference.
      if (System.IO.File.Exists(dbName + ".sqlite") == false)
      {
        SQLiteConnection.CreateFile(dbName + ".sqlite");
      }
      connectStr = "Data Source=" + dbName + ".sqlite;Version=3;";
      return true;
    }
    /// <summary>
    /// 执行SQL语句并返回影响的行数
    /// </summary>
    /// <param name="cmdText">SQL语句</param>
    /// <param name="cmdType">命令类型</param>
    /// <param name="vparams">参数字典</param>
    /// <returns>影响的行数</returns>
    public static int ExecuteNonQuery(string cmdText, CommandType cmdType, params SQLiteParameter[] vparams)
    {
      // Each call opens a new connection from ConnectStr through PrepareCommand and closes it
      // after running.
      SQLiteCommand cmd = PrepareCommand(null, cmdText, cmdType, SQLiteHelper.ConnectStr, vparams);
      try
      {
        int val = cmd.ExecuteNonQuery();
        cmd.Parameters.Clear();//不加的话触发器无法操作
        return val;
      }
      finally
      {
        cmd.Connection.Close();
        cmd.Connection.Dispose();
      }
    }
    /// <summary>
    /// 执行命令返回指定结果
    /// </summary>
    /// <param name="cmdText">SQL语句</param>
    /// <param name="cmdType">命令类型</param>
    /// <param name="vparams">参数字典</param>
    /// <returns>指定字段的值</returns>
    public static object ExecuteScalar(string cmdText, CommandType cmdType, params SQLiteParameter[] vparams)
    {
      SQLiteCommand cmd = PrepareCommand(null, cmdText, cmdType, SQLiteHelper.ConnectStr, vparams);
      try
      {
        object val = cmd.ExecuteScalar();
        cmd.Parameters.Clear();
        return val;
      }
      finally
      {
        cmd.Connection.Close();
        cmd.Connection.Dispose();
      }
    }
    /// <summary>
    /// 执行命令返回数据阅读器
    /// </summary>
    /// <param name="cmdText">SQL语句</param>
    /// <param name="cmdType">命令类型</param>
    /// <param name="vparams">参数字典</param>
    /// <returns>数据阅读器</returns>
    public static SQLiteDataReader ExecuteReader(string cmdText, CommandType cmdType, params SQLiteParameter[] vparams)
    {
      SQLiteCommand cmd = PrepareCommand(null, cmdText, cmdType, SQLiteHelper.ConnectStr, vparams);
      // The connection is left open for the returned reader and closes with it; the caller owns
      // closing the reader.
      SQLiteDataReader val;
      try
      {
        val = cmd.ExecuteReader(CommandBehavior.CloseConnection);
      }
      catch
      {
        cmd.Connection.Dispose();
        throw;
      }
      cmd.Parameters.Clear();
      return val;
    }
    /// <summary>
    /// 执行命令返回一个表
    /// </summary>
    /// <param name="cmdText">SQL语句</param>
    /// <param name="cmdType">命令类型</param>
    /// <param name="vparams">参数字典</param>
    /// <returns>表</returns>
    public static DataTable GetDataTable(string cmdText, CommandType cmdType, params SQLiteParameter[] vparams)
    {
      SQLiteCommand cmd = PrepareCommand(null, cmdText, cmdType, SQLiteHelper.ConnectStr, vparams);
      SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
      DataSet ds = new DataSet();
      try
      {
        da.Fill(ds);
        cmd.Parameters.Clear();
      }
      finally
      {
        cmd.Connection.Close();
        cmd.Connection.Dispose();
      }
      // Returns null when the query produced no result set, so callers must check before use.
      if (ds.Tables.Count > 0)
      {
        return ds.Tables[0];
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// 执行命令，返回数据集
    /// </summary>
    /// <param name="cmdText">SQL命令</param>
    /// <param name="cmdType">命令类型</param>
    /// <param name="vparams">参数字典</param>
    /// <returns>数据集</returns>
    public static DataSet GetDataSet(string cmdText, CommandType cmdType, params SQLiteParameter[] vparams)
    {
      SQLiteCommand cmd = PrepareCommand(null, cmdText, cmdType, SQLiteHelper.ConnectStr, vparams);
      SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
      DataSet ds = new DataSet();
      try
      {
        da.Fill(ds);
        cmd.Parameters.Clear();
      }
      finally
      {
        cmd.Connection.Close();
        cmd.Connection.Dispose();
      }
      // Null is returned instead of an empty DataSet when no table was filled.
      if (ds.Tables.Count > 0)
      {
        return ds;
      }
      else
      {
        return null;
      }
    }


    /// <summary>
    /// 批量事号
    /// </summary>
    /// <param name="cmdTexts">执行命令列表</param>
    /// <returns></returns>
    public static bool ExecuteTrans(List<string> cmdTexts)
    {
      List<SQLite_CommandInfo> infos = new List<SQLite_CommandInfo>();
      foreach (var item in cmdTexts)
      {
        SQLite_CommandInfo model = new SQLite_CommandInfo();
        model.CommandText = item;
        model.CommandType = CommandType.Text;
        infos.Add(model);
      }
      return ExecuteTrans(infos);
    }
    /// <summary>
    /// 批量事号
    /// </summary>
    /// <param name="infos">sqlite命令对象列表</param>
    /// <returns>成功与否</returns>
    public static bool ExecuteTrans(List<SQLite_CommandInfo> infos)
    {
      // All commands share one connection and transaction; they run before Commit, so an exception
      // from a command leaves the method without logging and disposing the transaction rolls it
      // back.
      using (System.Data.SQLite.SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.ConnectStr))
      {
        conn.Open();
        using (System.Data.SQLite.SQLiteTransaction trans = conn.BeginTransaction())
        {
          foreach (var item in infos)
          {
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
              cmd.Connection = conn;
              cmd.CommandType = item.CommandType;
              if (item.SQliteParams != null)
              {
                foreach (var param in item.SQliteParams)
                {
                  cmd.Parameters.Add(param);
                }
              }
              cmd.CommandText = item.CommandText;
              cmd.ExecuteNonQuery();
            }
          }
          try
          {
            trans.Commit();
          }
          catch (Exception ex)
          {
            try
            {
              trans.Rollback();
            }
            catch
            { }
            // Only the first command's text is logged, whatever command caused the failure; infos
            // must be non-empty here.
            alvonor.LiteLog.FcsLog.AddLiteLog(infos[0].CommandText + "：执行不成功：" + ex.ToString() + "");
            return false;
          }
          if (conn.State == System.Data.ConnectionState.Open)
          {
            conn.Close();
            conn.Dispose();
          }
          return true;
        }
      }
    }
    /// <summary>
    /// 批量事号
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    /// <param name="work">委托</param>
    /// <returns>结果</returns>
    public static T ExecuteTrans<T>(Func<IDbCommand, T> work)
    {
      using (System.Data.SQLite.SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.ConnectStr))
      {
        conn.Open();
        using (System.Data.SQLite.SQLiteTransaction trans = conn.BeginTransaction())
        {
          using (SQLiteCommand cmd = new SQLiteCommand())
          {
            cmd.Connection = conn;
            // The delegate runs all work on the supplied command inside the transaction; its
            // result is returned only when Commit succeeds, else default(T) as the work was rolled back.
            T item = work(cmd);
            try
            {
              trans.Commit();
            }
            catch (Exception ex)
            {
              try
              {
                trans.Rollback();
              }
              catch
              { }
              alvonor.LiteLog.FcsLog.AddLiteLog("执行不成功：" + ex.ToString() + "");
              return default(T);
            }
            if (conn.State == System.Data.ConnectionState.Open)
            {
              conn.Close();
              conn.Dispose();
            }
            return item;
          }
        }
      }
    }
    /// <summary>
    /// 准备命令
    /// </summary>
    /// <param name="trans">事号对象</param>
    /// <param name="cmdText">命令文本</param>
    /// <param name="cmdType">命令类型</param>
    /// <param name="connectString">连接字符串</param>
    /// <param name="vparams">参数</param>
    /// <returns>实例</returns>
    private static SQLiteCommand PrepareCommand(object trans, string cmdText, CommandType cmdType, string connectString, params SQLiteParameter[] vparams)
    {
      SQLiteConnection conn = new SQLiteConnection(connectString);
      SQLiteCommand cmd = new SQLiteCommand();
      // The connection is always new here, so it is always opened; the returned command owns it
      // and callers must close it.
      if (conn.State != System.Data.ConnectionState.Open)
        conn.Open();
      cmd.Connection = conn;
      cmd.CommandType = cmdType;
      if (vparams != null)
      {
        foreach (var item in vparams)
          cmd.Parameters.Add(item);
      }
      cmd.CommandText = cmdText;
      return cmd;
    }
    /// <summary>
    /// 判断某个表是否存在
    /// </summary>
    /// <param name="tableName">表名</param>
    /// <returns>是否存在</returns>
    public static bool IsExistTable(string tableName)
    {
      string strSQLiteCommand = @"select * from sqlite_master where name=@name";
      DataSet ds = GetDataSet(strSQLiteCommand, CommandType.Text, new SQLiteParameter("@name", tableName));
      // sqlite_master also lists indexes, triggers and views, so any object with this name counts
      // as existing.
      return (ds.Tables[0].Rows.Count != 0);
    }
  }
}
