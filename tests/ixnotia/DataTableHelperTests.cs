using System;
using System.Collections.Generic;
using System.IO;
using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class DataTableHelperTests
    {
        [Fact]
        public void CreateDataTableMakesColumnsAndRows()
        {
            var dt = DataTableCreateHelper.CreateDataTable(new List<TColumnModel> { new TColumnModel("sName", "名称") });
            Assert.Equal("名称", dt.Columns["sName"].Caption);
            Assert.Equal(new List<string> { "a", "b" }, DataTableCreateHelper.CreateDataTable(new List<string> { "a", "b" }).GetColumnFieldList());
            // Given only a count, the columns get default names Column1, Column2 and so on.
            Assert.Equal(new List<string> { "Column1", "Column2" }, DataTableCreateHelper.CreateDataTable(2).GetColumnFieldList());
            // 3 columns named by the function from index 0, and 2 rows.
            var grid = DataTableCreateHelper.CreateDataTable(3, 2, i => "c" + i);
            Assert.Equal(new List<string> { "c0", "c1", "c2" }, grid.GetColumnFieldList());
            Assert.Equal(2, grid.ToDataRowList().Count);
        }

        [Fact]
        public void AddColumnAndRowFillTheTable()
        {
            var dt = new System.Data.DataTable();
            var col = dt.AddColumnEx("nId", "编号", typeof(int));
            Assert.Equal(typeof(int), col.DataType);
            dt.AddColumnEx("sName", "名称");
            // An expression column is computed, so rows supply values only for the first two
            // columns.
            dt.AddColumnEx("sTwice", "", null, "sName + sName");
            dt.AddRowEx(new List<object> { 7, "pen" });
            // A null value is stored as DBNull.
            dt.AddRowEx(new List<object> { 8, null });
            // GetFieldList gives every cell as text, including the computed one: "pen" + "pen".
            Assert.Equal(new List<string> { "7", "pen", "penpen" }, dt.Rows[0].GetFieldList());
            Assert.Equal(DBNull.Value, dt.Rows[1]["sName"]);
            Assert.Same(col, dt.GetColumnList()[0]);
            // More values than columns throws rather than being cut off.
            Assert.Throws<IndexOutOfRangeException>(() => dt.AddRowEx(new List<object> { 9, "a", "b", "c" }));

            // Each row becomes a JSON object keyed by column name.
            var arr = dt.ToJArray();
            Assert.Equal("pen", (string)arr[0]["sName"]);
            Assert.Equal(8, (int)arr[1]["nId"]);
        }

        [Fact]
        public void ExtendedPropertiesOfTableAndColumn()
        {
            var dt = DataTableCreateHelper.CreateDataTable(new List<string> { "a" });
            Assert.False(dt.ExistProperty("k"));
            Assert.Null(dt.GetProperty("k"));
            dt.SetProperty("k", 1);
            Assert.True(dt.ExistProperty("k"));
            Assert.Equal(1, dt.GetProperty("k"));
            var col = dt.Columns[0];
            Assert.False(col.ExistProperty("k"));
            col.SetProperty("k", "v");
            Assert.Equal("v", col.GetProperty("k"));
        }

        [Fact]
        public void GetDataTypeKnowsTheTypeMarks()
        {
            Assert.Equal(typeof(bool), TypeHelper.GetDataType(TypeHelper.TypeMark.TypeBool));
            Assert.Equal(typeof(int), TypeHelper.GetDataType("Int32"));
            Assert.Equal(typeof(long), TypeHelper.GetDataType("long"));
            Assert.Equal(typeof(string), TypeHelper.GetDataType(TypeHelper.TypeMark.TypeString));
            // A name outside the known type marks gives null.
            Assert.Null(TypeHelper.GetDataType("decimal"));
        }

        [Fact]
        public void LogConferReadsAnExistingConfigOnly()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var file = Path.Combine(dir, "log4net.config");
                // A missing file gives false, not an exception.
                Assert.False(LogConfer.ReadConf(file));
                File.WriteAllText(file, "<log4net><root><level value=\"INFO\" /></root></log4net>");
                Assert.True(LogConfer.ReadConf(file));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
