using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using alvonor;
using MySql.Data.MySqlClient;
using Xunit;
using MySqlHelper = alvonor.MySqlHelper;

namespace tests.alvonor
{
    public class MySqlRow
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? Qty { get; set; }
    }

    // 在 .ci/run 启动的 MariaDB 上建一张名字唯一的表，测完删掉；地址取自 mysql.settings 或 MYSQL_* 环境变量
    public class MySqlTests : IDisposable
    {
        private readonly string db;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own randomly named
        /// table in the shared database.
        /// </summary>
        private readonly string table = "t_" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public MySqlTests()
        {
            // Lines without '=' and lines starting with '#' are skipped. A value keeps everything
            // after the first '=', so it may itself contain '='.
            Dictionary<string, string> cfg = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mysql.settings"))
                .Where(l => l.Contains("=") && !l.StartsWith("#")).ToDictionary(l => l.Split('=')[0].Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
            // A MYSQL_<KEY> environment variable overrides the file. A key missing from both
            // throws KeyNotFoundException.
            Func<string, string> get = k => Environment.GetEnvironmentVariable("MYSQL_" + k.ToUpper()) ?? cfg[k];
            // The database name comes only from the file, never from the environment.
            db = cfg["database"];
            MySqlConnectBuilder builder = new MySqlConnectBuilder { Host = get("host"), Port = int.Parse(get("port")), DataBaseName = db, UserName = get("user"), Password = get("password"), Charset = "utf8mb4" };
            MySqlHelper.ConnectStr = builder.GetConnectString() + ";SslMode=None";
            // The remark ends in a space so the tests can tell the trimmed remark reader from the
            // untrimmed one.
            Exec("CREATE TABLE `" + table + "` (Id INT PRIMARY KEY, Name VARCHAR(20), Qty INT NULL, At DATETIME NULL) COMMENT='商品 '");
            // Row 2 holds NULLs so the converters are exercised on nullable columns.
            Exec("INSERT INTO `" + table + "` VALUES (1, 'a', 5, NOW()), (2, 'b', NULL, NULL)");
        }

        public void Dispose()
        {
            // Both drops use IF EXISTS because only one test creates the procedure.
            Exec("DROP TABLE IF EXISTS `" + table + "`; DROP PROCEDURE IF EXISTS `p_" + table + "`");
        }

        private static void Exec(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectStr))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void MetaHelperReadsDatabasesTablesRemarksAndFields()
        {
            Assert.Contains(db, MySqlMetaHelper.GetDataBaseList());
            Assert.Contains(table, MySqlMetaHelper.GetTableList(db));
            // The dictionary form returns the remark trimmed. GetTableRemark returns it as stored.
            Assert.Equal("商品", (string)MySqlMetaHelper.GetTableRemarkDct(db)[table]);
            Assert.Equal("商品 ", MySqlMetaHelper.GetTableRemark(db, table));
            // A table name carrying a quote must match nothing and give an empty remark.
            Assert.Equal("", MySqlMetaHelper.GetTableRemark(db, table + "' OR '1'='1"));

            List<FieldMetaModel> fields = MySqlMetaHelper.GetTableFieldMetaList(table, MySqlHelper.ConnectStr);
            Assert.Equal(new[] { "Id", "Name", "Qty", "At" }, fields.Select(f => f.sFieldName));
            // Qty is nullable in the table but is still reported as int.
            Assert.Equal(new[] { "int", "string", "int", "DateTime" }, fields.Select(f => f.sFieldType));
            Assert.Equal("Int32", fields[0].sCSharpType);
        }

        [Fact]
        public void MetaHelperReadsTheGivenDatabaseNotTheDefaultOne()
        {
            string connectStr = MySqlHelper.ConnectStr;
            // This assumes the built string contains "Database=<db>;" literally. The default
            // database then becomes information_schema, so the helpers must use the database
            // passed to them.
            MySqlHelper.ConnectStr = connectStr.Replace("Database=" + db + ";", "Database=information_schema;");
            try
            {
                Assert.Equal("商品 ", MySqlMetaHelper.GetTableRemark(db, table));
                Assert.Equal(new[] { "Id", "Name", "Qty", "At" }, MySqlMetaHelper.GetTableFieldMetaList(table, connectStr).Select(f => f.sFieldName));
            }
            finally
            {
                // ConnectStr is static, so it is restored for the other tests.
                MySqlHelper.ConnectStr = connectStr;
            }
        }

        [Fact]
        public void DbConvertFillsModelsFromTableAndReader()
        {
            string sql = "SELECT Id, Name, Qty FROM `" + table + "` ORDER BY Id";
            // The field list may have spaces around names and commas.
            List<MySqlRow> rows = MySqlDbConvert.DataTableToList<MySqlRow>(MySqlHelper.GetDataTable(sql), "Id, Name ,Qty");
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.Id));
            Assert.Equal("b", rows[1].Name);
            Assert.Equal(5, rows[0].Qty);
            Assert.Null(rows[1].Qty);

            using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectStr))
            {
                conn.Open();
                using (MySqlDataReader dr = new MySqlCommand(sql, conn).ExecuteReader())
                {
                    // The names here are lower case while the properties are not, so matching
                    // ignores case.
                    rows = MySqlDbConvert.MySqlDataReaderToList<MySqlRow>(dr, "id,name");
                }
            }
            Assert.Equal(new[] { "a", "b" }, rows.Select(r => r.Name));
            // A listed field that is absent from the result throws ArgumentException.
            Assert.Throws<ArgumentException>(() => MySqlDbConvert.DataTableToList<MySqlRow>(MySqlHelper.GetDataTable(sql), "Id,Missing"));
        }

        [Fact]
        public void ProcedureOutputsAreReadByName()
        {
            // The procedure returns n and sets sError only when n is 0 or less.
            Exec("CREATE PROCEDURE `p_" + table + "`(IN n INT, OUT nReturn INT, OUT sError VARCHAR(50)) BEGIN SET nReturn = n; SET sError = IF(n > 0, NULL, 'bad'); END");
            MySqlParameter[] paras = Call(1);
            Assert.True(paras.GetReturnBool());
            Assert.Equal("", paras.GetErrorInfo());
            Assert.Equal(1, paras.GetReturnInt(MySqlParameterFactory.ReturnValueParam));
            Assert.Equal("1", paras.GetReturnString(MySqlParameterFactory.ReturnValueParam));
            // On success sError is NULL. GetReturnString gives null for it, while GetErrorInfo
            // gives "".
            Assert.Null(paras.GetReturnString(MySqlParameterFactory.ErrorInfo));

            paras = Call(0);
            Assert.False(paras.GetReturnBool());
            Assert.Equal("bad", paras.GetErrorInfo());
            // A non-numeric value read as Int32 gives -1.
            Assert.Equal(-1, paras.GetInt32Param(MySqlParameterFactory.ErrorInfo));
            Assert.Equal(7, paras.GetInt32Param("@none", 7));
            Assert.Equal("x", paras.GetStringParam("@none", "x"));
            Assert.Null(paras.GetParam("@none"));
            // A null array gives null instead of throwing.
            Assert.Null(((MySqlParameter[])null).GetParam("@n"));

            string output = tests.ixnotia.OutputJobsTests.Capture(() => paras.ToList().PrintCallParams("p_call"));
            Assert.Contains("p_call", output);
            Assert.Contains("参数名:@sError\t参数值:bad", output);
        }

        private MySqlParameter[] Call(int n)
        {
            // These names must match the procedure's parameters, because the outputs are read back
            // by these same names.
            MySqlParameter[] paras =
            {
                new MySqlParameter("@n", n),
                new MySqlParameter(MySqlParameterFactory.ReturnValueParam, MySqlDbType.Int32) { Direction = ParameterDirection.Output },
                new MySqlParameter(MySqlParameterFactory.ErrorInfo, MySqlDbType.VarChar, 50) { Direction = ParameterDirection.Output },
            };
            using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectStr))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("p_" + table, conn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddRange(paras);
                cmd.ExecuteNonQuery();
            }
            // The output values are read after the connection has closed. They stay on these
            // parameter objects.
            return paras;
        }
    }
}
