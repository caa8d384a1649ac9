using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class OutputJobsTests
    {
        /// <summary>
        /// Console.Out is swapped for a StringWriter. The finally block restores it even when act
        /// throws.
        /// </summary>
        internal static string Capture(Action act)
        {
            TextWriter old = Console.Out;
            var sw = new StringWriter();
            Console.SetOut(sw);
            try { act(); }
            finally { Console.SetOut(old); }
            return sw.ToString();
        }

        [Fact]
        public void DebugInfoPrintsValuesAndColouredParts()
        {
            string text = Capture(() =>
            {
                DebugInfo.Print(new List<string> { "x", "y" }, "LST");
                DebugInfo.Print(new Dictionary<string, string> { { "k", "v" } });
                DebugInfo.PrintType(5);
                // The "---+" marks split the colour parts and are not printed, so the output is
                // "abc".
                DebugInfo.WriteColor("a---+b---+c");
                // The colour name between the texts is not printed, so only "pq" appears.
                DebugInfo.WriteColor(new[] { "p", "red", "q" });
                DebugInfo.WriteWithRedTid("tid");
                DebugInfo.Print(new InvalidOperationException("bad"));
            });
            Assert.Contains("LST" + Environment.NewLine + "[0] x" + Environment.NewLine + "[1] y", text);
            Assert.Contains("[k, v]", text);
            Assert.Contains("System.Int32: 5", text);
            Assert.Contains("abc" + Environment.NewLine, text);
            Assert.Contains("pq" + Environment.NewLine, text);
            Assert.Contains("[" + Thread.CurrentThread.ManagedThreadId + "] tid", text);
            Assert.Contains("InvalidOperationException: bad", text);
        }

        [Fact]
        public void FasterToolTimesClocksAndTask()
        {
            string text = Capture(() =>
            {
                FasterTool.StartTask("job");
                FasterTool.BeginClock();
                FasterTool.BeginClock("named");
                // EndClockStr returns text prefixed with the clock name. "" ends the unnamed clock
                // shown as "#0".
                Assert.StartsWith("named: ", FasterTool.EndClockStr("named"));
                Assert.StartsWith("#0: ", FasterTool.EndClockStr(""));
                // A clock that has already ended returns null.
                Assert.Null(FasterTool.EndClockStr("named"));
                FasterTool.EndTask();
            });
            Assert.Contains("named: ", text);
            Assert.Contains("job: ", text);
        }
    }
}
