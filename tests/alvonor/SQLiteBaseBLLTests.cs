using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using alvonor;
using Xunit;

namespace tests.alvonor
{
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
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public SQLiteBaseBLLTests()
        {
            Directory.CreateDirectory(m_Dir);
            string cfg = null;
            SQLiteHelper.TryConnect(Path.Combine(m_Dir, "db"), ref cfg);
            SQLiteHelper.ConnectStr = cfg;
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void AddReadUpdateDeleteAndCount()
        {
            var bll = new SQLite_BaseBLL<TLink>();
            Assert.True(bll.Add(new TLink { sProductId = "p1", mPrice = 1.5m }));
            int id = bll.AddReturnId(new TLink { sProductId = "p2" });
            Assert.Equal(2, id);
            Assert.Equal(2, bll.GetRecordCount());

            List<TLink> rows = SQLiteDbConvert.DataTableToList<TLink>(bll.GetDataTable("", " AND [sProductId] = @p", new SQLiteParameter("@p", "p1")), "nId, sProductId, mPrice");
            Assert.Equal(1, rows.Single().nId);
            Assert.Equal(1.5m, rows[0].mPrice);

            Assert.True(bll.Update(new TLink { nId = id, sProductId = "p2b" }));
            Assert.Equal("p2b", bll.GetDataTable("", 1, 5).Rows[0]["sProductId"]);
            Assert.False(bll.Update(new TLink { nId = 99, sProductId = "x" }));

            Assert.True(bll.Delete(1));
            Assert.False(bll.Delete(1));
            Assert.Equal(1, bll.GetRecordCount());
            Assert.Equal(1, bll.RemoveAll());
            Assert.Equal(0, bll.GetRecordCount());
        }

        [Fact]
        public void AddListRunsInOneTransaction()
        {
            var bll = new SQLite_BaseBLL<TItem>();
            Assert.True(bll.AddList(new List<TItem> { new TItem { Name = "a" }, new TItem { Name = "b" } }));
            Assert.Equal(2, bll.GetRecordCount());
            // the second row repeats ID 1: nothing of the list stays
            Assert.ThrowsAny<SQLiteException>(() => bll.AddList(new List<TItem> { new TItem { ID = 5, Name = "c" }, new TItem { ID = 1, Name = "d" } }));
            Assert.Equal(2, bll.GetRecordCount());
            Assert.False(bll.AddList(new List<TItem>()));

            Assert.Equal(2, bll.LogicDelete());
            Assert.Equal(new long[] { -2, -1 }, bll.GetDataTable("[ID]", " ORDER BY [ID]").Rows.Cast<DataRow>().Select(r => (long)r[0]));
        }

        [Fact]
        public void MetaHelperListsTablesAndFields()
        {
            new SQLite_BaseBLL<TLink>().GetRecordCount();
            Assert.Contains("TLink", SQLiteMetaHelper.GetTableList());
            List<FieldMetaModel> fields = SQLiteMetaHelper.GetTableFieldMetaList("TLink");
            Assert.Equal(new[] { "nId", "sProductId", "mPrice" }, fields.Select(f => f.sFieldName));
            Assert.True(fields[0].bIsPKey);
            Assert.False(fields[1].bIsPKey);
            Assert.Equal("string", fields[1].sFieldType);
        }

        [Fact]
        public void ReaderAndTableRowsBecomeModels()
        {
            var bll = new SQLite_BaseBLL<TItem>();
            bll.AddList(new List<TItem> { new TItem { Name = "a" }, new TItem { Name = "b" } });
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader("SELECT * FROM [TItem] ORDER BY [ID]", CommandType.Text))
            {
                List<TItem> items = SQLiteDbConvert.SQLiteDataReaderToList<TItem>(dr, "ID,Name");
                Assert.Equal(new[] { "1a", "2b" }, items.Select(i => i.ID + i.Name));
            }

            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(long));
            dt.Columns.Add("Name");
            dt.Rows.Add(7L, DBNull.Value);
            TItem item = DbConvert.DataTableToList<TItem>(dt, " ID , Name").Single();
            Assert.Equal(7, item.ID);
            Assert.Null(item.Name);
            Assert.ThrowsAny<ArgumentException>(() => DbConvert.DataTableToList<TItem>(dt, "Missing"));
        }
    }
}
