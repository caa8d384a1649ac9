using System;
using System.Data;
using System.Diagnostics;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using alvonor;
using app;
using DataCollect.Models;
using Xunit;

namespace tests.app
{
    [Collection("SQLite")]
    public class LinkPageTests : IDisposable
    {
        readonly string m_Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly HttpListener m_Server = new HttpListener();
        readonly string m_Site;
        /// <summary>
        /// These Conf values are static and the tests change them, so they are saved here and put
        /// back in Dispose.
        /// </summary>
        readonly string m_SearchUrl = A1688LinkSpider.Conf.search_url;
        readonly string m_DataXpath = A1688LinkSpider.Conf.data_xpath;
        readonly string m_LoginXpath = A1688LinkSpider.Conf.login_xpath;
        readonly int m_LoginWait = A1688LinkSpider.Conf.login_wait;
        readonly string m_ConnectStr;

        public LinkPageTests()
        {
            Directory.CreateDirectory(m_Dir);
            // The BLL is constructed before ConnectStr is saved, so Dispose restores the value as
            // it stands after this construction.
            new A1688LinkBLL();
            m_ConnectStr = SQLiteHelper.ConnectStr;
            // Each test gets a fresh database file in its own folder.
            SQLiteHelper.ConnectStr = "Data Source=" + Path.Combine(m_Dir, "db.sqlite") + ";Version=3;";
            // RecordExistor is a singleton that outlives each test, so its session is cleared at
            // the start.
            RecordExistor.GetRef().ClearSession();

            // Binding port 0 lets the OS pick a free port. The probe is stopped at once so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            m_Site = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            m_Server.Prefixes.Add(m_Site);
            m_Server.Start();
            // Requests are served off the test thread, so the test thread stays free to pump
            // messages.
            Task.Run(() => Serve());
            A1688LinkSpider.Conf.data_xpath = "//script[@id='offers']";
            A1688LinkSpider.Conf.login_xpath = "//form[@id='login']";
            // A zero login wait keeps the login path from sleeping.
            A1688LinkSpider.Conf.login_wait = 0;
        }

        public void Dispose()
        {
            A1688LinkSpider.Conf.search_url = m_SearchUrl;
            A1688LinkSpider.Conf.data_xpath = m_DataXpath;
            A1688LinkSpider.Conf.login_xpath = m_LoginXpath;
            A1688LinkSpider.Conf.login_wait = m_LoginWait;
            SQLiteHelper.ConnectStr = m_ConnectStr;
            // Closing the listener makes GetContext throw, which ends the Serve loop.
            m_Server.Close();
            SQLiteConnection.ClearAllPools();
            Directory.Delete(m_Dir, true);
        }

        // 本次运行用的站点：/search 有两个商品，/login 要求登录，其余页面没有数据
        void Serve()
        {
            while (m_Server.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_Server.GetContext(); } catch (Exception) { return; }
                string html = "<html><body></body></html>";
                if (ctx.Request.Url.AbsolutePath == "/search")
                    html = "<html><body><script id=\"offers\" type=\"application/json\">[" +
                        "{\"id\":\"101\",\"title\":\"T1\",\"price\":\"1.50\",\"url\":\"" + m_Site + "offer/101.html\"}," +
                        "{\"id\":\"102\",\"title\":\"T2\",\"price\":\"2.50\",\"url\":\"" + m_Site + "offer/102.html\"}]</script></body></html>";
                else if (ctx.Request.Url.AbsolutePath == "/login")
                    html = "<html><body><form id=\"login\" action=\"/signin\"></form></body></html>";
                byte[] data = Encoding.UTF8.GetBytes(html);
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                // Closing the response sends it; without this the client keeps waiting.
                ctx.Response.Close();
            }
        }

        static T Field<T>(object o, string name)
        {
            // Reads a private instance field. A wrong name makes GetField return null, and the
            // call then throws NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // 页面的续延在本线程的消息循环上运行，等待时处理消息
        string CollectByKeywords(SubFormA1688Link page, string keywords, bool byLinks = false)
        {
            UiThread.MarshalAwaitsHere();
            Field<TextBox>(page, "memoKeyword").Text = keywords;
            A1688LinkSpider spider = Field<A1688LinkSpider>(page, "m_Spider");
            Task job = page.CollectAsync(byLinks ? (Func<Task>)spider.DoCollectByDirectAsync : spider.DoCollectByKeywordAsync);
            // Blocking on Wait alone would stall, because the job's continuations need this
            // thread's message loop.
            while (job.IsCompleted == false)
                Application.DoEvents();
            // Wait on a finished job rethrows any fault it ended with.
            job.Wait();
            return Field<TextBox>(page, "memoLog").Text;
        }

        [Fact]
        public void KeywordsCollectTwoLinksOnceAndListThem()
        {
            A1688LinkSpider.Conf.search_url = m_Site + "search?k={0}";
            using var page = new SubFormA1688Link();
            // Both keywords, and the second run, find the same two offers. They are saved once, so
            // 2 rows remain, tagged with the first keyword, k1.
            CollectByKeywords(page, "k1\r\nk2 more");
            CollectByKeywords(page, "k1");

            DataTable rows = new A1688LinkBLL().GetRecordDataTable("", 0, 10);
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("101", rows.Rows[0]["sProductId"]);
            Assert.Equal("k1", rows.Rows[0]["sKeyword"]);
            Assert.StartsWith("共2条", Field<Label>(page, "lblCount").Text);

            // 输入为空时不采集
            Assert.Contains("请先输入", CollectByKeywords(page, " \r\n"));
        }

        [Fact]
        public void LinksCollectFromTheAddressesGiven()
        {
            using var page = new SubFormA1688Link();
            // The second address serves a page without offers, and that address is logged as a
            // failure.
            string log = CollectByKeywords(page, m_Site + "search?k=x\r\n" + m_Site + "none", true);
            Assert.Contains("采集页面失败..." + m_Site + "none", log);
            Assert.Equal(2, new A1688LinkBLL().GetRecordCount());
        }

        [Fact]
        public void FailedLoginMissingDataAndUnreachableSiteAreLogged()
        {
            using var page = new SubFormA1688Link();
            A1688LinkSpider.Conf.search_url = m_Site + "login?k={0}";
            Assert.Contains("店铺状态验证失败", CollectByKeywords(page, "k1"));
            A1688LinkSpider.Conf.search_url = m_Site + "none?k={0}";
            Assert.Contains("采集页面失败", CollectByKeywords(page, "k1"));
            // Nothing is expected to listen on loopback port 1, so the page cannot open.
            A1688LinkSpider.Conf.search_url = "http://127.0.0.1:1/?k={0}";
            Assert.Contains("打开网页失败", CollectByKeywords(page, "k1"));
            Assert.Equal(0, new A1688LinkBLL().GetRecordCount());
        }

        [Fact]
        public void LinksArePagedCountedFilteredAndCleared()
        {
            var bll = new A1688LinkBLL();
            // 30 "dress" rows and 90 "shoe" rows, 120 in all.
            for (int i = 0; i < 120; i++)
                bll.Add(new A1688LinkModel { sProductId = i.ToString(), sKeyword = i < 30 ? "dress" : "shoe", sTitle = "t" });
            using var page = new SubFormA1688Link();
            Label count = Field<Label>(page, "lblCount");
            DataGridView grid = Field<DataGridView>(page, "gridLinks");

            // The page index is zero-based with 50 rows per page. Index 2 is page 3 of 3 and holds
            // 120 - 100 = 20 rows.
            page.ShowPage(2);
            Assert.Equal("共120条  第3/3页", count.Text);
            Assert.Equal(20, ((DataTable)grid.DataSource).Rows.Count);
            // An index past the end clamps to the last page.
            page.ShowPage(9);
            Assert.Equal("共120条  第3/3页", count.Text);

            // The keyword filter matches part of a word, so "dres" finds all 30 dress rows.
            Assert.Equal(30, bll.GetRecordDataTable("dres", 0, 50).Rows.Count);
            // The count is 30, not 120: it follows the filter of the last GetRecordDataTable call.
            Assert.Equal(30, bll.GetRecordCount());

            page.ClearLinks();
            // Clearing leaves one empty page, not zero pages.
            Assert.Equal("共0条  第1/1页", count.Text);
        }

        [Fact]
        public void LinksPushedWhileTheSaveLoopRunsAreAllSaved()
        {
            // 本测试边写边读：WAL下读写互不锁住
            SQLiteHelper.ConnectStr += "Journal Mode=WAL;";
            using var page = new SubFormA1688Link();
            // 每5毫秒推送一条，共3.5秒，跨过入库循环的几轮(等待1秒，保存，再停10毫秒)
            int pushed = 0;
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 3500)
            {
                // Every push has its own sMd5Id and sProductId, so each one is expected as a
                // separate row.
                RedirectIOThd_链接采集.PushData(new A1688LinkModel { sMd5Id = "m" + pushed, sProductId = pushed.ToString(), sKeyword = "k", sTitle = "t" });
                pushed++;
                System.Threading.Thread.Sleep(5);
            }
            // 直接数表中的行
            Func<int> saved = () =>
            {
                using (var conn = new SQLiteConnection(SQLiteHelper.ConnectStr))
                using (var cmd = new SQLiteCommand("SELECT COUNT(*) FROM [A1688LinkModel]", conn))
                {
                    conn.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            };
            // Polls until everything pushed has been saved, stopping 30 seconds after the start.
            while (saved() < pushed && sw.ElapsedMilliseconds < 30000)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(pushed, saved());

            // 运行状态读出的是设下的值
            RedirectIOThd_链接采集.IsRunning = false;
            Assert.False(RedirectIOThd_链接采集.IsRunning);
        }

        [Fact]
        public void SettingsAreSavedAndLoaded()
        {
            string conf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf", "config.json");
            // An existing config file is kept here and written back in finally.
            string old = File.Exists(conf) ? File.ReadAllText(conf) : null;
            try
            {
                File.Delete(conf);
                var frm = new FrmImportKeywordInput();
                // With the file deleted, LoadConf returns false.
                Assert.False(frm.LoadConf());
                Field<TextBox>(frm, "txtDataPath").Text = m_Dir;
                Field<CheckBox>(frm, "chkAddGoodsId").Checked = true;
                Field<ComboBox>(frm, "cmbMaxIntervalTime").Text = "10";
                frm.SaveConf();

                var frm2 = new FrmImportKeywordInput();
                Assert.True(frm2.LoadConf());
                Assert.Equal(m_Dir, Field<TextBox>(frm2, "txtDataPath").Text);
                Assert.True(Field<CheckBox>(frm2, "chkAddGoodsId").Checked);
                // An unchecked box must load back as unchecked.
                Assert.False(Field<CheckBox>(frm2, "chkAddLinkId").Checked);
                Assert.Equal("10", Field<ComboBox>(frm2, "cmbMaxIntervalTime").Text);

                // 打开目录：有目录、空路径都照常返回
                frm2.Show();
                Field<Button>(frm2, "simpleButton1").PerformClick();
                Field<TextBox>(frm2, "txtDataPath").Text = "";
                Field<Button>(frm2, "simpleButton1").PerformClick();
                Assert.True(frm2.Visible);
                Field<TextBox>(frm2, "txtDataPath").Text = m_Dir;

                // 间隔不是整数时不写文件
                Field<ComboBox>(frm2, "cmbMaxIntervalTime").Text = "x";
                Assert.False(frm2.SaveConf());
                // The file still holds the earlier value, 10.
                Assert.Contains("\"max_intervalTime\": 10", File.ReadAllText(conf));
            }
            finally
            {
                if (old == null) File.Delete(conf); else File.WriteAllText(conf, old);
            }
        }
    }
}
