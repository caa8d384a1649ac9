using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using app;
using app.SM.Login;
using app.Utils;
using DataCollect.Models;
using Newtonsoft.Json.Linq;
using Xunit;

namespace tests.app
{
    public class SkuRunLogSplashTests
    {
        static void PumpUntil(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        // Runs act; every message box it opens is closed and its caption returned.
        static List<string> CloseDialogs(Action act)
        {
            var captions = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList()) { captions.Add(f.Text); f.Close(); }
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
            return captions;
        }

        static JArray ShippedConf() => JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf", "SubFormA1688Sku", "grid.conf")));

        [Fact]
        public void SkuGridShowsTheShippedColumnsAndTheRowsPushedToIt()
        {
            using (var page = new SubFormA1688Sku())
            {
                page.Show();
                var grid = page.Controls.OfType<DataGridView>().Single();
                var shown = ShippedConf().Where(c => (int)c["show"] == 1).Select(c => (string)c["name"]).ToList();
                Assert.Equal(shown, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
                Assert.Equal("产品Id", grid.Columns["sProductId"].HeaderText);
                Assert.Equal(1m, A1688Sku_Selector_GridConf.GetRef(typeof(SubFormA1688Sku)).GetConfVersion());

                RedirectIOThd_SKU采集.PushData(new A1688SkuModel { sTitle = "t1" });
                RedirectIOThd_SKU采集.PushDataList(new List<A1688SkuModel> { new A1688SkuModel { sTitle = "t2" } });
                PumpUntil(() => grid.Rows.Count == 2);
                Assert.Equal(new[] { "t1", "t2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sTitle"].Value));
            }
        }

        // Runs body with a new temporary folder as the working folder; saved is the SKU page's grid.conf in it.
        static void InLayoutFolder(Action<string, string> body)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string saved = Path.Combine(dir, "conf", "SubFormA1688Sku", "grid.conf");
            string cwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.GetDirectoryName(saved));
            Environment.CurrentDirectory = dir;
            try
            {
                body(dir, saved);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ChangedSavedLayoutIsReplacedAndReportedAndTheLayoutEditorIsRefused()
        {
            InLayoutFolder((dir, saved) =>
            {
                // The same layout as shipped: nothing to merge, nothing written, no notice.
                File.WriteAllText(saved, ShippedConf().ToString());
                DateTime written = File.GetLastWriteTimeUtc(saved);
                Assert.Empty(CloseDialogs(() => A1688Sku_Selector_GridConf.GetNewInstance(typeof(SubFormA1688Sku), null).LoadCustomConf()));
                Assert.Equal(written, File.GetLastWriteTimeUtc(saved));

                // A saved layout that lacks a column is replaced by the current layout, with a notice.
                JArray old = ShippedConf();
                old.RemoveAt(2);
                File.WriteAllText(saved, old.ToString());
                Assert.Equal(new[] { "表格配置更改提示" }, CloseDialogs(() => A1688Sku_Selector_GridConf.GetNewInstance(typeof(SubFormA1688Sku), null).LoadCustomConf()));
                Assert.True(JToken.DeepEquals(ShippedConf(), JArray.Parse(File.ReadAllText(saved))));

                // Saving an edited layout needs the conf_editor licence, which is refused here.
                bool ok = true;
                Assert.Equal(new[] { "提示" }, CloseDialogs(() => ok = A1688Sku_Selector_GridConf.GetNewInstance(typeof(SubFormA1688Sku), null).SaveCustomConfAsync().Result));
                Assert.False(ok);
            });
        }

        // A page whose bar manager is an instance property, which the layout reader has no instance to read from.
        class InstanceBarPage
        {
            DevExpress.XtraBars.BarManager AppBarMgr { get; set; }
        }

        [Fact]
        public void LayoutOfAPageWithAnInstanceBarManagerIsMergedAndOnlyAnAcceptedOneIsSaved()
        {
            Func<A1688Sku_Selector_GridConf> skuLayout = () =>
            {
                var conf = A1688Sku_Selector_GridConf.GetNewInstance(typeof(InstanceBarPage), null);
                conf.PageId = "SubFormA1688Sku";
                return conf;
            };
            InLayoutFolder((dir, saved) =>
            {
                // A saved layout that lacks a column is replaced and reported, as for the SKU page itself.
                JArray old = ShippedConf();
                old.RemoveAt(2);
                File.WriteAllText(saved, old.ToString());
                Assert.Equal(new[] { "表格配置更改提示" }, CloseDialogs(() => skuLayout().LoadCustomConf()));
                Assert.True(JToken.DeepEquals(ShippedConf(), JArray.Parse(File.ReadAllText(saved))));

                // The grid helper accepts the layout: it is saved.
                File.Delete(saved);
                Assert.True(skuLayout().CheckConfValid().Result);
                Assert.True(JToken.DeepEquals(ShippedConf(), JArray.Parse(File.ReadAllText(saved))));

                // A page with no layout is rejected and nothing is written.
                Assert.False(A1688Sku_Selector_GridConf.GetNewInstance(typeof(InstanceBarPage), null).CheckConfValid().Result);
                Assert.False(Directory.Exists(Path.Combine(dir, "conf", nameof(InstanceBarPage))));
            });
        }

        [Fact]
        public void StatusLinesReachTheRunLogInTheirColourAndThePopupClearsThem()
        {
            // As the main window makes it: the page is placed in a shown window only when its ribbon page is selected.
            using (var runLog = new SubFormRunLog { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill })
            using (var main = new FrmMain())
            using (var host = new Form())
            {
                var box = runLog.Controls.OfType<RichTextBox>().Single();
                main.AddStatusLog("red line", Color.Red);
                main.AddStatusLog("black line");
                BsUtils.AddStatusLog(FrmMain.XPageNameSpace.Name_运行日志, "green line", "GREEN");
                // Lines for another page do not reach the run log.
                BsUtils.AddStatusLog(FrmMain.XPageNameSpace.Name_1688SKU采集, "other page");
                host.Show();
                host.Controls.Add(runLog);
                runLog.Show();

                string[] lines = box.Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, lines.Length);
                Color[] colours = { Color.Red, Color.Black, Color.Green };
                for (int i = 0; i < 3; i++)
                {
                    box.Select(box.Text.IndexOf(lines[i].Substring(9)), 3);
                    Assert.Equal(colours[i].ToArgb(), box.SelectionColor.ToArgb());
                }
                Assert.EndsWith("red line", lines[0]);

                box.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("", box.Text);
            }
        }

        [Fact]
        public void WelcomeMessagesReachTheSplashInTheirColour()
        {
            using (var splash = new SplashScreen1())
            {
                splash.Show();
                LogHelper.AddRedLog("red welcome");
                PumpUntil(() => splash.Controls.OfType<Label>().Any(l => l.Text == "red welcome"));
                Assert.Equal(Color.FromArgb(0xff, 0xee, 0x55, 0x55).ToArgb(), splash.Controls.OfType<Label>().Single(l => l.Text == "red welcome").ForeColor.ToArgb());

                LogHelper.AddLog("black welcome");
                WelcomeHelper.SendVersionMsg();
                PumpUntil(() => splash.Controls.OfType<Label>().Any(l => l.Text.StartsWith("版本")));
                Assert.Equal(Color.Black.ToArgb(), splash.Controls.OfType<Label>().Single(l => l.Text == "black welcome").ForeColor.ToArgb());
            }
        }
    }
}
