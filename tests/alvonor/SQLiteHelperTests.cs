using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using alvonor;
using Xunit;

namespace tests.alvonor
{
    /// <summary>
    /// This class shares a collection with the other classes that set the static
    /// SQLiteHelper.ConnectStr.
    /// </summary>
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
                // TryConnect appends ".sqlite" to the path it is given and creates that file.
                Assert.True(SQLiteHelper.TryConnect(Path.Combine(dir, "t"), ref cfg));
                Assert.True(File.Exists(Path.Combine(dir, "t.sqlite")));
                SQLiteHelper.ConnectStr = cfg;
                SQLiteHelper.ExecuteNonQuery("CREATE TABLE T (ID INTEGER PRIMARY KEY, Name TEXT)", CommandType.Text);
                // ExecuteNonQuery returns the number of affected rows, here 1.
                Assert.Equal(1, SQLiteHelper.ExecuteNonQuery("INSERT INTO T (Name) VALUES (@n)", CommandType.Text, new SQLiteParameter("@n", "a")));
                Assert.Equal("a", SQLiteHelper.ExecuteScalar("SELECT Name FROM T WHERE ID = 1", CommandType.Text));
                // 构造时给的参数与命令类型就是事务执行时读的
                var insert = new SQLite_CommandInfo("INSERT INTO T (Name) VALUES (@n)", false, new[] { new SQLiteParameter("@n", "b") });
                // This ExecuteTrans overload returns true once all commands have committed.
                Assert.True(SQLiteHelper.ExecuteTrans(new List<SQLite_CommandInfo> { insert }));
                Assert.Equal("b", SQLiteHelper.ExecuteScalar("SELECT Name FROM T WHERE ID = 2", CommandType.Text));
            }
            finally
            {
                // Pools are cleared first so the open file does not block the delete.
                SQLiteConnection.ClearAllPools();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ReaderClosesItsConnectionAndAFailedCommitGivesNoResult()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var opened = new List<SQLiteConnection>();
            // Records every connection that opens while subscribed, so its state can be checked
            // after the reader is disposed.
            SQLiteConnectionEventHandler onChanged = (sender, e) => { if (e.EventType == SQLiteConnectionEventType.Opened) opened.Add((SQLiteConnection)sender); };
            try
            {
                string cfg = null;
                SQLiteHelper.TryConnect(Path.Combine(dir, "t"), ref cfg);
                // SQLite leaves foreign keys off unless asked. The append assumes the string from
                // TryConnect ends in ';'.
                SQLiteHelper.ConnectStr = cfg + "Foreign Keys=True;";
                // The reference is deferred, so a missing parent fails only at commit and not at
                // the insert.
                SQLiteHelper.ExecuteNonQuery("CREATE TABLE P (ID INTEGER PRIMARY KEY); CREATE TABLE C (ID INTEGER PRIMARY KEY, PID INTEGER REFERENCES P (ID) DEFERRABLE INITIALLY DEFERRED)", CommandType.Text);

                // 关闭阅读器即关闭它的连接
                SQLiteConnection.Changed += onChanged;
                using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader("SELECT ID FROM P", CommandType.Text))
                    Assert.False(dr.Read());
                // Unsubscribing before the assert means Single() sees only the reader's own
                // connection.
                SQLiteConnection.Changed -= onChanged;
                Assert.Equal(ConnectionState.Closed, opened.Single().State);

                // 提交时才失败（延迟的外键）则回滚，不返回委托的结果
                Func<string, Func<IDbCommand, int>> run = sql => cmd => { cmd.CommandText = sql; return cmd.ExecuteNonQuery(); };
                // The child points at parent 9, which does not exist, so the commit fails and 0
                // comes back instead of the delegate's 1.
                Assert.Equal(0, SQLiteHelper.ExecuteTrans(run("INSERT INTO C (PID) VALUES (9)")));
                // Two inserts give 2 affected rows, and parent 9 exists by commit time, so this
                // commit succeeds.
                Assert.Equal(2, SQLiteHelper.ExecuteTrans(run("INSERT INTO C (PID) VALUES (9); INSERT INTO P (ID) VALUES (9)")));
                // Only the row from the second transaction remains.
                Assert.Equal(1L, SQLiteHelper.ExecuteScalar("SELECT COUNT(*) FROM C", CommandType.Text));
            }
            finally
            {
                // Repeated in case an assert failed before the first removal. Removing a handler
                // that is not attached does nothing.
                SQLiteConnection.Changed -= onChanged;
                SQLiteConnection.ClearAllPools();
                Directory.Delete(dir, true);
            }
        }
    }
}
