using System;
using System.IO;
using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class FileJobsTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder under the temp path, so tests never share files.
        /// Dispose deletes the folder with everything in it.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ix9_" + Guid.NewGuid().ToString("N"));

        public FileJobsTests() { Directory.CreateDirectory(m_Dir); }

        public void Dispose() { Directory.Delete(m_Dir, true); }

        [Fact]
        public void DiskObjectTouchesCopiesMovesAndRemoves()
        {
            string a = Path.Combine(m_Dir, "a.txt");
            DiskObject.TouchFile(a);
            Assert.True(File.Exists(a));

            string copy = Path.Combine(m_Dir, "sub", "b.txt");
            // The "sub" folder does not exist yet, so CopyFile has to create the target's parent
            // folder for this to return true.
            Assert.True(DiskObject.CopyFile(a, copy));
            Assert.True(DiskObject.MoveFile(copy, Path.Combine(m_Dir, "sub", "c.txt")));
            Assert.False(File.Exists(copy));

            string other = Path.Combine(m_Dir, "other");
            DiskObject.MakeDirIfNeed(other);
            Assert.True(DiskObject.CopyMultiFile(Path.Combine(m_Dir, "sub"), "*.txt", other));
            Assert.True(File.Exists(Path.Combine(other, "c.txt")));

            // RemoveSubDirs takes only the folders. Files directly under m_Dir, like a.txt, stay.
            DiskObject.RemoveSubDirs(m_Dir);
            Assert.Empty(Directory.GetDirectories(m_Dir));
            Assert.True(File.Exists(a));
            DiskObject.RemoveFile(a);
            Assert.False(File.Exists(a));

            // Each of ':', '?' and '|' becomes '_', and the extension dot is kept.
            Assert.Equal("a_b_c_.txt", DiskObject.GetStdFileName("a:b?c|.txt"));
        }

        [Fact]
        public void DiskObjectReportsAMissingSource()
        {
            string missing = Path.Combine(m_Dir, "none.txt");
            Assert.False(DiskObject.CopyFile(missing, Path.Combine(m_Dir, "x.txt")));
            Assert.False(DiskObject.MoveFile(missing, Path.Combine(m_Dir, "x.txt")));
            // A missing source folder gives false instead of throwing, and nothing is written to
            // the target.
            Assert.False(DiskObject.CopyMultiFile(Path.Combine(m_Dir, "nodir"), "*.txt", m_Dir));
            Assert.False(File.Exists(Path.Combine(m_Dir, "x.txt")));
        }

        [Fact]
        public void UrlShortcutAndTemplateFilesAreWrittenAndRead()
        {
            string url = Path.Combine(m_Dir, "site.url");
            Win32Helper.UrlShortcut(url, "http://127.0.0.1/");
            Assert.Contains("URL=http://127.0.0.1/", File.ReadAllText(url));

            string tpl = Path.Combine(m_Dir, "tpl.json");
            File.WriteAllText(tpl, "{\"a\":1}");
            Assert.Equal("{\"a\":1}", DynamicTemplateReader.DynamicRead(tpl));
            Assert.Null(DynamicTemplateReader.DynamicRead(Path.Combine(m_Dir, "none.json")));
        }

        [Fact]
        public void LoggerWritesOnlyFromItsLevelUp()
        {
            string name = Path.Combine(m_Dir, "run");
            Logger log = Logger.get_logger(name);
            log.SetLevel(Logger.LogLevel.ERROR);
            log.Warning("w1");
            log.Error("e1");
            log.Log("c1", Logger.LogLevel.CRITICAL);
            log.Destroy();
            string text = File.ReadAllText(name + ".log");
            Assert.DoesNotContain("w1", text);
            Assert.Contains("[ERROR] " + name + ": e1", text);
            Assert.Contains("[CRITICAL]", text);
        }

        [Fact]
        public void DebugFileGoesIntoItsFolder()
        {
            // The "dbg" folder does not exist, so WriteDebugFile has to create it.
            string file = Path.Combine(m_Dir, "dbg", "d.txt");
            DebugInfo.WriteDebugFile(file, "hello");
            Assert.Equal("hello", File.ReadAllText(file));
        }
    }
}
