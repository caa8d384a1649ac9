using System;
using System.IO;
using app;
using Xunit;

namespace tests.app
{
    public class A1688LinkSpiderTests
    {
        [Fact]
        public void SaleTotalIsReadFromTheModesFileAndDefaultsWhenMissingOrEmpty()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string platform = A1688LinkSpider.Conf.platform;
            // Conf.platform is static. It is pointed into the temp folder so the files land there,
            // and it is restored in finally.
            A1688LinkSpider.Conf.platform = Path.Combine(dir, platform);
            try
            {
                var spider = new A1688LinkSpider();
                string init = Path.Combine(dir, platform + "_saletotal_cfg.init");
                string ini = Path.Combine(dir, platform + "_saletotal_cfg.ini");

                // With no file present, the result is eight zeros.
                Assert.Equal("00000000", spider.GetSaleTotalString("config_init", "cfg"));
                File.WriteAllText(init, "12345678");
                File.WriteAllText(ini, "87654321");
                Assert.Equal("12345678", spider.GetSaleTotalString("config_init", "cfg"));
                // Both "collecting" and a null mode read the .ini file. Only "config_init" reads
                // .init.
                Assert.Equal("87654321", spider.GetSaleTotalString("collecting", "cfg"));
                Assert.Equal("87654321", spider.GetSaleTotalString(null, "cfg"));

                // An empty file gives the default and is deleted.
                File.WriteAllText(init, "");
                Assert.Equal("00000000", spider.GetSaleTotalString("config_init", "cfg"));
                Assert.False(File.Exists(init));
            }
            finally
            {
                A1688LinkSpider.Conf.platform = platform;
                Directory.Delete(dir, true);
            }
        }
    }
}
