using System;
using System.IO;
using alvonor;
using Xunit;

namespace tests.alvonor
{
    public class TDoc
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class CSLiteToolTests
    {
        [Fact]
        public void InsertCountIdSetAndRemoveAllOnALiteDbFile()
        {
            // Each run gets its own temp folder, so the database file starts empty and nothing is
            // left behind.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            CSLiteTool tool = CSLiteTool.GetRef(Path.Combine(dir, "t.ldb"));
            try
            {
                tool.InsertRecord(new TDoc { Name = "a" });
                tool.InsertRecord(new TDoc { Name = "b" });
                Assert.Equal(2, tool.GetRecordCount<TDoc>());
                Assert.Equal(new[] { "a", "b" }, tool.GetAllRecordList<TDoc>().ConvertAll(d => d.Name));
                // Ids come back as strings, and the second record inserted has id 2, so the filter
                // on Name 'b' gives "2".
                Assert.Equal(new[] { "2" }, tool.GetAllIdSet<TDoc>("$.Name = 'b'"));
                Assert.Equal(2, tool.RemoveAll<TDoc>());
                Assert.Equal(0, tool.GetRecordCount<TDoc>());
            }
            finally
            {
                // The database is disposed before the folder is deleted, because the open file
                // would block the delete.
                tool.Db.Dispose();
                Directory.Delete(dir, true);
            }
        }
    }
}
