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
    /// The constructor ignores its argument; only the attribute's presence on a class is shown
    /// here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string name) { }
    }

    [PrimaryKey("nId")]
    public class TLink
    {
        public int nId { get; set; }
        public string sProductId { get; set; }
        public decimal? mPrice { get; set; }
    }

    public class TItem
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    [Collection("SQLite")]
    public class SQLiteBaseBLLTests : IDisposable
    {
        /// <summary>
        /// Each test instance has its own folder, so every test starts from an empty database.
        /// </summary>
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public SQLiteBaseBLLTests()
        {
            Directory.CreateDirectory(m_Dir);
            string cfg = null;
            // TryConnect fills cfg with the connection string for the new file. That string
            // becomes the static string all helpers use.
            SQLiteHelper.TryConnect(Path.Combine(m_Dir, "db"), ref cfg);
            SQLiteHelper.ConnectStr = cfg;
        }

        public void Dispose()
        {
            // Pooled connections keep the file open, so the pools are cleared before the folder is
            // deleted.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void AddNumbersTheKeyAndRowsAreReadFilteredPagedAndRemoved()
        {
            var bll = new SQLite_BaseBLL<TLink>();
            // nId is left at 0 and Add numbers the key, so this first row gets 1.
            Assert.True(bll.Add(new TLink { sProductId = "p1", mPrice = 1.5m }));
            Assert.True(bll.Add(new TLink { sProductId = "p2" }));

            List<TLink> rows = SQLiteDbConvert.DataTableToList<TLink>(bll.GetDataTable("", " AND [sProductId] = @p", new SQLiteParameter("@p", "p1")), "nId, sProductId, mPrice");
            Assert.Equal(1, rows.Single().nId);
            Assert.Equal(1.5m, rows[0].mPrice);
            // A single integer column comes back as long (2L), since SQLite integers are 64-bit.
            Assert.Equal(2L, bll.GetDataTable("[nId]", " AND [sProductId] = @p", new SQLiteParameter("@p", "p2")).Rows[0][0]);
            // With two rows, the arguments 1 and 5 return only p2, so the first argument skips one
            // row.
            Assert.Equal("p2", bll.GetDataTable("", 1, 5).Rows.Cast<DataRow>().Single()["sProductId"]);

            Assert.Equal(2, bll.RemoveAll());
            Assert.Equal(0, bll.GetDataTable("", "").Rows.Count);
        }

        [Fact]
        public void MetaHelperListsTablesAndFields()
        {
            // Reading through the BLL on a fresh database is enough to create the TLink table that
            // the meta queries need.
            new SQLite_BaseBLL<TLink>().GetDataTable("", "");
            Assert.Contains("TLink", SQLiteMetaHelper.GetTableList());
            List<FieldMetaModel> fields = SQLiteMetaHelper.GetTableFieldMetaList("TLink");
            Assert.Equal(new[] { "nId", "sProductId", "mPrice" }, fields.Select(f => f.sFieldName));
            Assert.True(fields[0].bIsPKey);
            Assert.False(fields[1].bIsPKey);
            // decimal? is reported as double.
            Assert.Equal(new[] { "int", "string", "double" }, fields.Select(f => f.sFieldType));
        }

        [Fact]
        public void ReaderAndTableRowsBecomeModels()
        {
            var bll = new SQLite_BaseBLL<TItem>();
            bll.Add(new TItem { Name = "a" });
            bll.Add(new TItem { Name = "b" });
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader("SELECT * FROM [TItem] ORDER BY [ID]", CommandType.Text))
            {
                List<TItem> items = SQLiteDbConvert.SQLiteDataReaderToList<TItem>(dr, "ID,Name");
                Assert.Equal(new[] { "1a", "2b" }, items.Select(i => i.ID + i.Name));
            }

            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(long));
            dt.Columns.Add("Name");
            // A long cell must narrow to int, and DBNull must become null.
            dt.Rows.Add(7L, DBNull.Value);
            // Names with spaces around them still match.
            TItem item = DbConvert.DataTableToList<TItem>(dt, " ID , Name").Single();
            Assert.Equal(7, item.ID);
            Assert.Null(item.Name);
            Assert.ThrowsAny<ArgumentException>(() => DbConvert.DataTableToList<TItem>(dt, "Missing"));
        }
    }
}
