using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class BuffHelperTests
    {
        private static List<byte> B(string s)
        {
            return new List<byte>(System.Text.Encoding.ASCII.GetBytes(s));
        }

        [Fact]
        public void FindAndReplaceSubBuffers()
        {
            Assert.Equal(2, BuffHelper.BufferFind(B("abcdbc"), B("cd")));
            Assert.Equal(-1, BuffHelper.BufferFind(B("abc"), B("x")));
            // A needle longer than the buffer gives -1.
            Assert.Equal(-1, BuffHelper.BufferFind(B("ab"), B("abc")));
            Assert.Equal(B("aXXdXX"), BuffHelper.BufferReplace(B("abcdbc"), B("bc"), B("XX")));
            // The inserted bytes are not searched again, so "a" inside "ab" is not replaced a
            // second time.
            Assert.Equal(B("abab"), BuffHelper.BufferReplace(B("aa"), B("a"), B("ab")));
        }

        [Fact]
        public void ReadImageBufferGivesTheFileBytes()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bmp = new Bitmap(2, 2))
            {
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            try
            {
                Assert.Equal(File.ReadAllBytes(path), BuffHelper.ReadImageBuffer(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PrintWritesHexDumpLines()
        {
            string text = OutputJobsTests.Capture(() =>
            {
                // With width 4, each line has an offset, up to four hex bytes and a text column.
                // 0x0A shows as a dot, and the short last line is padded.
                BuffHelper.Print(System.Text.Encoding.ASCII.GetBytes("ABCDE\n"), 4);
                BuffHelper.PrintSimple(new byte[] { 0xAB, 0x01 });
                BuffHelper.WriteWithColor("colored", ConsoleColor.Red);
            });
            Assert.Contains("00000000  41 42 43 44  ABCD", text);
            Assert.Contains("00000004  45 0A        E.", text);
            // PrintSimple writes lower-case hex with no separator.
            Assert.Contains("ab01", text);
            Assert.Contains("colored", text);
        }

        [Fact]
        public void ColorFromIntAndName()
        {
            Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), ColorEx.GetColorFromInt(unchecked((int)0xFFFF0000)).ToArgb());
            Assert.Equal(Color.Red, ColorEx.GetColorFromName(ColorEx.RedStr));
            Assert.Equal(Color.Gray.ToArgb(), ColorEx.GetColorFromName(ColorEx.GrayStr).ToArgb());
            // An unknown name gives a colour that is not a known colour, and no exception.
            Assert.False(ColorEx.GetColorFromName("NOSUCH").IsKnownColor);
        }
    }
}
