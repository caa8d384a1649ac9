/*
 * Backs up and restores SQL Server databases by sending T-SQL through one private runner. The
 * runner connects to master, binds the target database name as @db, and turns any exception into a
 * log entry and a false result. Restores share a builder that adds one MOVE clause per mapping
 * entry. It also wraps RESTORE between switching the database to single-user and back to
 * multi-user.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ixnotia;
using Newtonsoft.Json.Linq;

namespace alvonor
{
    /// <summary>
    /// 备份数据库：命令在 master 上执行，失败时记日志并返回 false
    /// </summary>
    public class SqlBackupHelper
    {
        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="connectStr">完整的连接字符串</param>
        /// <param name="dataBase">要备份的数据库名</param>
        /// <param name="path">备份完成后保存位置</param>
        /// <returns></returns>
        public static bool DoBackup(string connectStr, string dataBase, string path)
        {
            // WITH INIT overwrites the backup sets already in the file at path instead of
            // appending to them.
            return Run(connectStr, dataBase, "BACKUP DATABASE @db TO DISK = @path WITH INIT", new SqlParameter("@path", path));
        }

        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="connectStr">完整的连接字符串</param>
        /// <param name="dataBase">要还原的数据库名</param>
        /// <param name="path">备份文件存储位置</param>
        /// <returns></returns>
        public static bool DoRestore(string connectStr, string dataBase, string path)
        {
            // An empty JObject adds no MOVE clauses, so the files are restored to the locations
            // recorded in the backup.
            return Restore(connectStr, dataBase, path, new JObject());
        }

        /// <summary>
        /// 备份日志
        /// </summary>
        /// <param name="connectStr">完整的连接字符串</param>
        /// <param name="path">备份文件存储位置</param>
        /// <returns></returns>
        public static bool DoZipLog(string connectStr, string path)
        {
            // 数据库取连接字符串里的 Initial Catalog
            return Run(connectStr, null, "BACKUP LOG @db TO DISK = @path", new SqlParameter("@path", path));
        }

        /// <summary>
        /// 还原数据库，并把备份里的逻辑文件移到映射给出的文件
        /// </summary>
        /// <param name="connectStr">完整的连接字符串</param>
        /// <param name="logicNames">文件名和内部逻辑名映射：JSON 对象，键为备份里的逻辑名，值为还原后的文件名</param>
        /// <param name="path">备份文件存储位置</param>
        /// <returns></returns>
        public static bool DoModifyLogicName(string connectStr, string logicNames, string path)
        {
            // 还原到连接字符串里 Initial Catalog 所指的数据库
            JObject moves;
            try
            {
                moves = JObject.Parse(logicNames);
            }
            catch (Exception ex)
            {
                alvonor.LiteLog.FcsLog.AddLiteLog("逻辑名映射不是 JSON 对象：" + ex.Message);
                // A mapping that does not parse is logged and reported as false before any SQL is
                // sent.
                return false;
            }
            return Restore(connectStr, null, path, moves);
        }

        // 覆盖还原：先断开其他连接，还原后恢复多用户
        private static bool Restore(string connect, string dataBase, string path, JObject moves)
        {
            List<SqlParameter> paras = new List<SqlParameter> { new SqlParameter("@path", path) };
            string move = "";
            int n = 0;
            foreach (JProperty item in moves.Properties())
            {
                n++;
                // Parameters are numbered from 1. A mapping {"a":"x.mdf","b":"y.ldf"} yields ",
                // MOVE @l1 TO @f1, MOVE @l2 TO @f2", with @l1=a, @f1=x.mdf, @l2=b and @f2=y.ldf.
                move += ", MOVE @l" + n + " TO @f" + n;
                paras.Add(new SqlParameter("@l" + n, item.Name));
                paras.Add(new SqlParameter("@f" + n, (string)item.Value));
            }
            // QUOTENAME makes the name usable inside the dynamic ALTER DATABASE. The DB_ID check
            // skips the single-user step when the database does not exist yet. ROLLBACK IMMEDIATE
            // disconnects other sessions so that REPLACE can overwrite the database.
            return Run(connect, dataBase, "DECLARE @name nvarchar(300) = QUOTENAME(@db);"
                + "IF DB_ID(@db) IS NOT NULL EXEC(N'ALTER DATABASE ' + @name + N' SET SINGLE_USER WITH ROLLBACK IMMEDIATE');"
                + "RESTORE DATABASE @db FROM DISK = @path WITH REPLACE" + move + ";"
                + "EXEC(N'ALTER DATABASE ' + @name + N' SET MULTI_USER')", paras.ToArray());
        }

        // 在 master 上执行；dataBase 为 null 时取连接字符串里的 Initial Catalog，作参数 @db
        private static bool Run(string connect, string dataBase, string sql, params SqlParameter[] paras)
        {
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connect);
                using (SqlCommand cmd = new SqlCommand(sql))
                {
                    // @db is bound before InitialCatalog is switched to master, which is what lets
                    // a null dataBase pick up the caller's catalog.
                    cmd.Parameters.AddWithValue("@db", dataBase ?? builder.InitialCatalog);
                    cmd.Parameters.AddRange(paras);
                    // 备份与还原可能很久
                    cmd.CommandTimeout = 0;
                    // The command runs from master because a database cannot be restored while
                    // this connection is using it.
                    builder.InitialCatalog = "master";
                    using (cmd.Connection = new SqlConnection(builder.ConnectionString))
                    {
                        cmd.Connection.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The log entry holds the SQL text and the full exception, but not the parameter
                // values.
                alvonor.LiteLog.FcsLog.AddLiteLog(sql + "：执行不成功：" + ex);
                return false;
            }
        }
    }
}
