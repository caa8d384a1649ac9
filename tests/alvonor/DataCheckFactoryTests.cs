using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using alvonor;
using Xunit;

namespace tests.alvonor
{
    public class DataCheckFactoryTests
    {
        [Fact]
        public void ChecksReportMissingIdFieldsDifferentListsAndDirtyRows()
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            // The checks report through Trace, so this listener collects everything they write. It
            // is removed in finally so later tests do not write into it.
            Trace.Listeners.Add(listener);
            try
            {
                var dt = new DataTable("T");
                dt.Columns.Add("ID");
                dt.Rows.Add("1");
                // AcceptChanges marks row "1" unchanged, so the first dirty check finds nothing.
                dt.AcceptChanges();
                DataCheckFactory.DoIdFieldReceved(dt, new List<string> { "ID" });
                DataCheckFactory.DoIdFieldReceved(new List<string> { "ID", "Name" }, new List<string> { "ID" });
                DataCheckFactory.DoSameFieldListCheck("s", new List<string> { "A", "B" }, new List<string> { "A", "B" });
                DataCheckFactory.DoDartyCheck(dt);
                listener.Flush();
                // Inputs that match must produce no output at all.
                Assert.Equal("", writer.ToString());

                DataCheckFactory.DoIdFieldReceved(dt, new List<string> { "ID", "BSM" });
                DataCheckFactory.DoIdFieldReceved(new List<string> { "Name" }, new List<string> { "PHR" });
                DataCheckFactory.DoSameFieldListCheck("s", new List<string> { "A", "B" }, new List<string> { "A", "C" });
                // Row "2" is added after AcceptChanges, so it stays Added and is reported as row
                // index 1.
                dt.Rows.Add("2");
                DataCheckFactory.DoDartyCheck(dt);
                listener.Flush();
                string text = writer.ToString();
                Assert.Contains("BSM", text);
                Assert.Contains("PHR", text);
                Assert.Contains("s 字段列表不同:B", text);
                Assert.Contains("s 字段列表不同:C", text);
                Assert.Contains("T 脏数据行:1 Added", text);
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
