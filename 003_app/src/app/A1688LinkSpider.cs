using bstcef;
using ixnotia.Util;
using DataCollect.Conf;
using DataCollect.Models;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using DataCollect.Helper;

namespace app
{
    public class A1688LinkSpider
    {
        A1688LinkBLL Bll;
        NameCounter Counter = new NameCounter();
        /// <summary>
        /// Both events start signalled, so the first wait on each passes at once.
        /// </summary>
        AutoResetEvent locker = new AutoResetEvent(true);
        AutoResetEvent locker2 = new AutoResetEvent(true);
        //采集器名称
        public static string SpiderName = "数据采集器A1688LinkSpider";
     
        //私有成员变量
        private SCrossPageData _CrossPageData;
        //平台配置
        public static SpiderConf Conf { get { return ConfPathTool.SpiderConf; } }
        //关于转发的数据
        public SCrossPageData CrossPageData { get { return _CrossPageData; } set { _CrossPageData = value; } }

        /// <summary>
        /// With no color given, default(Color) is passed to actLog, which must be set before any
        /// logging.
        /// </summary>
        private void Log(string msg, Color color = default(Color))
        {
            CrossPageData.actLog(msg, color);
        }

        //获得累计销售信息字符串
        //setup 设置的当前采集模式，config当前的配置。
        public string GetSaleTotalString(string setup, string cfg)
        {
            // Only the exact mode "config_init" reads the ".init" file; every other mode,
            // including null, reads the ".ini" file.
            if (setup == "config_init")//还没有采集的时候
            {
                // The file name is built from the platform, the setup tag and cfg, so each
                // configuration keeps its own total.
                string configname = Conf.platform + "_saletotal" + "_" + cfg + ".init";
                if (SimpleFileUtil.IsFileExist(configname))
                {
                    string content = SimpleFileUtil.ReadLocalFile(configname);
                    // An empty ".init" file is deleted, so the next call sees no file at all and
                    // still returns the default.
                    if (content == "")
                    {
                        SimpleFileUtil.DeleteFile(configname);
                        return "00000000";
                    }
                    else return content;
                }
                else
                {
                    return "00000000";
                }
            }
            else
            {
                string configname = Conf.platform + "_saletotal" + "_" + cfg + ".ini";
                if (SimpleFileUtil.IsFileExist(configname))
                {
                    string content= SimpleFileUtil.ReadLocalFile(configname);
                    if (content == "")
                    {
                        SimpleFileUtil.DeleteFile(configname);
                        return "00000000";
                    }
                    else return content;
                }
                else
                {
                    return "00000000";
                }
            }
        }

        //对获取到的数据进行初步的解析
        public async Task _ParseJson(string config, string selection, int role, string first2)
        {
        }

        #region 业务处理

        private bool SaveLinks()
        {
            return true;
        }

        private void OpenTarget(string target)
        {
        }

        private bool ClearLinks()
        {
            return true;
        }

        private void RemoveKey(string key)
        {
        }

        private bool IsLoggedIn()
        {
            return true;
        }

        private void LoadUrl(string url)
        {
        }

        private bool CheckPage()
        {
            return true;
        }

        private void AppendUrlParam(string param)
        {
        }

        private void ClickElement(string selector)
        {
        }

        private void SetValue(string value)
        {
        }

        private void SaveSearchUrl(string url)
        {
        }

        private void WaitElement(string selector)
        {
        }

        private bool HasElement(string selector)
        {
            return true;
        }

        private async Task<bool> LoginAsync()
        {
            return true;
        }

        //实现根据链接进行采集
        public async Task DoDollectByDirectAsync()
        {
            Log("开始采集");

            Log("登陆...", Color.Red);
            // An existing login is wrapped in a finished task, so the await works on both paths
            // and LoginAsync runs only when IsLoggedIn is false.
            if (await (IsLoggedIn() ? Task.FromResult(true) : LoginAsync()) == false)
            {
                Log("登陆状态验证失败...");
                return;
            }
            Log("登陆成功", Color.Red);

            Log("解析网址...");

            Log("网页分析模块执行完毕...");
        }

        //实现根据关键词采集
        public async Task DoDollectByKeywordAsync()
        {
            Log("开始采集");

            Log("关键词解析...");
            List<string> lstKeywords = new List<string>();
            {
                // A missing "input_关键词采集" entry gives a null string, and the Split call then
                // throws.
                string strKeyword = CrossPageData.jsnInputParams.Value<string>("input_关键词采集");
                // Splitting on both carriage return and line feed with RemoveEmptyEntries treats
                // "\r\n" as one break and drops blank lines.
                foreach (string item in strKeyword.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Only the first space- or tab-separated word of each line is kept, so text
                    // after it on the same line is ignored.
                    var parts = item.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length > 0)
                        lstKeywords.Add(parts[0]);
                }
            }

            // Keywords run one at a time in input order, because each call is awaited before the
            // next starts.
            foreach (string keyword in lstKeywords)
            {
                await CollectKeywordAsync(keyword);
            }
        }

        private async Task CollectKeywordAsync(string strKeyword)
        {
            OpenTarget(strKeyword);

            // The login state is checked again for every keyword, so a session lost during a long
            // list is noticed.
            if (await (IsLoggedIn() ? Task.FromResult(true) : LoginAsync()) == false)
            {
                Log("店铺状态验证失败...");
                return;
            }

            Log("店铺可用,解析网址..." + "【" + strKeyword + "】");

            // A page check failure ends only the current keyword; the loop moves on to the next
            // one.
            if (CheckPage() == false)
            {
                Log("采集页面失败...");
                return;
            }
        }

        //实现根据店铺采集
        public async Task DoCollectByShopAsync()
        {
            Log("开始采集");

            Log("登陆...", Color.Red);

            if (await (IsLoggedIn() ? Task.FromResult(true) : LoginAsync()) == false)
            {
                Log("登陆状态验证失败...");
                return;
            }
            Log("登陆成功", Color.Red);

            Log("店铺解析...");
        }

        #endregion

        /// <summary>
        /// These are the callbacks and state shared with the hosting screen for progress, results,
        /// logs and page refresh.
        /// </summary>
        public class SCrossPageData
        {
            public bool IsRuning { get; set; }
            public EngineControl engine_control { get; set; }
            public JObject jsnInputParams { get; set; }
            public Action<List<A1688LinkModel>> actShowLst链接采集 { get; set; }
            public Action<int, int> actProgressBarValue { get; set; }
            public Action<string, Color> actLog { get; set; }
            public Action RefreshPageAction { get; set; }
        }
    }
}
