using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using alvonor;
using Xunit;

namespace tests.alvonor
{
    [Collection("SQLite")]
    public class SQLiteHelperTests
    {
        [Fact]
        public void TryConnectCreatesTheFileAndCommandsRunOnIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string cfg = null;
                Assert.True(SQLiteHelper.TryConnect(Path.Combine(dir, "t"), ref cfg));
                Assert.True(File.Exists(Path.Combine(dir, "t.sqlite")));
                SQLiteHelper.ConnectStr = cfg;
                SQLiteHelper.ExecuteNonQuery("CREATE TABLE T (ID INTEGER PRIMARY KEY, Name TEXT)", CommandType.Text);
                Assert.Equal(1, SQLiteHelper.ExecuteNonQuery("INSERT INTO T (Name) VALUES (@n)", CommandType.Text, new SQLiteParameter("@n", "a")));
                Assert.Equal("a", SQLiteHelper.ExecuteScalar("SELECT Name FROM T WHERE ID = 1", CommandType.Text));
                // 构造时给的参数与命令类型就是事务执行时读的
                var insert = new SQLite_CommandInfo("INSERT INTO T (Name) VALUES (@n)", false, new[] { new SQLiteParameter("@n", "b") });
                Assert.True(SQLiteHelper.ExecuteTrans(new List<SQLite_CommandInfo> { insert }));
                Assert.Equal("b", SQLiteHelper.ExecuteScalar("SELECT Name FROM T WHERE ID = 2", CommandType.Text));
            }
            finally
            {
                SQLiteConnection.ClearAllPools();
                Directory.Delete(dir, true);
            }
        }
    }
}
