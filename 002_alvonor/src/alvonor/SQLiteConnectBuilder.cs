/*
 * Builds an SQLite version 3 connection string from DBName with ".sqlite" appended, and adds a
 * Password entry only when one is set.
 */
using System;

namespace alvonor
{
  public class SQLiteConnectBuilder
  {
    public string DBName
    {
      get;
      set;
    }

    public string Password
    {
      get;
      set;
    }

    /// <summary>
    /// 获得连接字符串
    /// </summary>
    /// <returns>连接字符串</returns>
    public string GetConnectString()
    {
      // A null or empty password leaves the Password key out entirely.
      if (string.IsNullOrEmpty(this.Password))
      {
        return string.Format("Data Source={0};Version=3;", this.DBName + ".sqlite");
      }
      else
      {
        return string.Format("Data Source={0};Version=3;Password={1}", this.DBName + ".sqlite", this.Password);
      }
    }
  }
}
