/*
 * Collects product links from listing pages loaded in a shared browser engine, either by keyword
 * search or from a list of page or shop addresses typed into the input. Each public DoCollect
 * method first checks login, possibly waiting for a manual login, then opens a page. CheckPage
 * waits for the data node, and CollectPagesAsync reads its JSON text through _ParseJson into
 * m_Links. SaveLinks hands the unseen links to the storage thread and the display, then the next
 * page is opened from m_SearchUrl. m_Links and m_SearchUrl are shared between these steps, so
 * SaveSearchUrl must run before paging starts. CrossPageData must be set before any call, because
 * logging, the engine and the input all go through it.
 */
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
        /// Forwards to the logging callback in CrossPageData, so it fails if that object or
        /// callback is not set; the default colour is Color.Empty and is left to the handler.
        /// </summary>
        private void Log(string msg, Color color = default(Color))
        {
            CrossPageData.actLog(msg, color);
        }

        //获得累计销售信息字符串
        //mode 设置的当前采集模式，config当前的配置。
        public string GetSaleTotalString(string mode, string config)
        {
            // Only "config_init" reads the ".init" file; every other mode reads the ".ini" file
            // built the same way.
            if (mode == "config_init")//还没有采集的时候
            {
                // The file name is built from the platform, the mode tag and config, so each
                // configuration keeps its own total.
                string configname = Conf.platform + "_saletotal" + "_" + config + ".init";
                if (SimpleFileUtil.IsFileExist(configname))
                {
                    string content = SimpleFileUtil.ReadLocalFile(configname);
                    // An empty file is deleted, so the next call takes the missing-file branch;
                    // both cases return the same eight-zero default.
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
                string configname = Conf.platform + "_saletotal" + "_" + config + ".ini";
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

        /// <summary>
        /// 当前页解析出的链接
        /// </summary>
        List<A1688LinkModel> m_Links = new List<A1688LinkModel>();
        /// <summary>
        /// 当前采集的网址，翻页时在其后追加页码
        /// </summary>
        string m_SearchUrl;

        //浏览器
        private EngineControl Engine { get { return CrossPageData.engine_control; } }

        //对获取到的数据进行初步的解析
        //json 商品数据(JSON数组)，keyword 关键词，page 页码，url 页面网址
        public async Task _ParseJson(string json, string keyword, int page, string url)
        {
            // The input must be a JSON array; a key missing from an offer yields null for that
            // field rather than an error.
            JArray offers = JsonConvert.DeserializeObject<JArray>(json);
            foreach (JToken offer in offers)
            {
                string link = offer.Value<string>("url");
                // The MD5 of the link serves as the record id, so two offers with the same url get
                // the same id.
                m_Links.Add(new A1688LinkModel
                {
                    sMd5Id = MD5Encrypt.GetMd5(link),
                    sProductId = offer.Value<string>("id"),
                    sLink = link,
                    sTitle = offer.Value<string>("title"),
                    sPrice = offer.Value<string>("price"),
                    sSaleCount = offer.Value<string>("sale"),
                    sShopName = offer.Value<string>("shop"),
                    sShopUrl = offer.Value<string>("shopUrl"),
                    sHeadImg = offer.Value<string>("img"),
                    sKeyword = keyword,
                });
            }
            // The count is of all offers on the page, before any are filtered as already saved.
            Log(string.Format("第{0}页解析到{1}个链接 {2}", page, offers.Count, url));
        }

        #region 业务处理

        //保存本页链接：已保存过的跳过，其余交给入库线程；有新链接时返回true
        private bool SaveLinks()
        {
            // Only links the record store does not yet hold are kept; the return value is what
            // stops paging once a page brings nothing new.
            List<A1688LinkModel> lstNew = m_Links.FindAll(m => RecordExistor.GetRef().ExistRecord_链接(m) == false);
            RedirectIOThd_链接采集.PushDataList(lstNew);
            CrossPageData.actShowLst链接采集(lstNew);
            return lstNew.Count > 0;
        }

        //打开关键词的搜索页
        private void OpenTarget(string target)
        {
            // Conf.search_url is a format string whose {0} receives the escaped keyword, e.g. "a
            // b" becomes "a%20b".
            LoadUrl(string.Format(Conf.search_url, Uri.EscapeDataString(target)));
        }

        private bool ClearLinks()
        {
            m_Links.Clear();
            return true;
        }

        //从输入中去掉已采集完的关键词
        private void RemoveKey(string key)
        {
            string strKeyword = CrossPageData.jsnInputParams.Value<string>("input_关键词采集");
            List<string> lines = new List<string>(strKeyword.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            // Lines are matched on their first token, so "shoe 5" is removed for key "shoe", and
            // every line with that token goes.
            lines.RemoveAll(line => line.Trim().Split(' ', '\t')[0] == key);
            // Remaining lines are rejoined with CRLF, e.g. "shoe 5\r\nbag" with key "shoe" leaves
            // "bag".
            SetValue(string.Join("\r\n", lines));
        }

        //页面上没有登录节点即为已登录
        private bool IsLoggedIn()
        {
            // An empty login_xpath turns the login check off; otherwise the presence of the login
            // node means not logged in.
            return string.IsNullOrEmpty(Conf.login_xpath) || HasElement(Conf.login_xpath) == false;
        }

        private void LoadUrl(string url)
        {
            try
            {
                // Only WebException is caught and logged; other exceptions reach the caller.
                Engine.LoadUrl(url);
            }
            catch (System.Net.WebException e)
            {
                Log("打开网页失败：" + url + " " + e.Message, Color.Red);
            }
        }

        //页面打开且有商品数据
        private bool CheckPage()
        {
            // Waiting may reload the page; the final check decides whether there is data to parse.
            WaitElement(Conf.data_xpath);
            return HasElement(Conf.data_xpath);
        }

        //在采集网址后追加参数并打开
        private void AppendUrlParam(string param)
        {
            LoadUrl(m_SearchUrl + (m_SearchUrl.Contains("?") ? "&" : "?") + param);
        }

        //点击节点：打开它指向的网址
        private void ClickElement(string selector)
        {
            HtmlNode node = Document().DocumentNode.SelectSingleNode(selector);
            // A form's action is used when the node has no href; a missing node or attribute loads
            // nothing.
            string href = node?.GetAttributeValue("href", null) ?? node?.GetAttributeValue("action", null);
            if (href != null)
                LoadUrl(new Uri(new Uri(Engine.Address), href).ToString());
        }

        //写回关键词输入
        private void SetValue(string value)
        {
            CrossPageData.jsnInputParams["input_关键词采集"] = value;
        }

        private void SaveSearchUrl(string url)
        {
            m_SearchUrl = url;
        }

        //等待节点出现：没有时每半秒重新载入，最多三次
        private void WaitElement(string selector)
        {
            // At most three reloads of the current address, each after a blocking half-second
            // sleep, so a missing node costs about 1.5 seconds plus load time.
            for (int i = 0; i < 3 && HasElement(selector) == false; i++)
            {
                Thread.Sleep(500);
                LoadUrl(Engine.Address);
            }
        }

        private bool HasElement(string selector)
        {
            return Document().DocumentNode.SelectSingleNode(selector) != null;
        }

        //当前页面文档
        private HtmlDocument Document()
        {
            HtmlDocument doc = new HtmlDocument();
            // The page is parsed afresh on every call, so each check sees the engine's current
            // HTML; null HTML is read as empty.
            doc.LoadHtml(Engine.Html ?? "");
            return doc;
        }

        //打开登录页，等用户登录后回到原页面再检查
        private async Task<bool> LoginAsync()
        {
            // The current address is remembered so the browser can return to it after the login
            // wait.
            string url = Engine.Address;
            Log("请在浏览器中登录...", Color.Red);
            ClickElement(Conf.login_xpath);
            // Login_wait is in seconds; the user must finish logging in within that time or the
            // recheck fails.
            await Task.Delay(Conf.login_wait * 1000);
            LoadUrl(url);
            return IsLoggedIn();
        }

        //逐页解析并保存链接，直到某页没有新链接或到最大页数
        private async Task CollectPagesAsync(string keyword)
        {
            // Page 1 is the page already open; the caller must have confirmed its data node, since
            // the node is read without a null check.
            for (int page = 1; ; page++)
            {
                await _ParseJson(Document().DocumentNode.SelectSingleNode(Conf.data_xpath).InnerText, keyword, page, Engine.Address);
                bool hasNew = SaveLinks();
                ClearLinks();
                CrossPageData.actProgressBarValue(page, Conf.max_page);
                // Stops when a page adds no new links or max_page is reached, e.g. with max_page 3
                // pages 1 to 3 are read.
                if (hasNew == false || page >= Conf.max_page)
                    break;
                // Pages after the first are opened from the base address with the page parameter,
                // and a page without data ends the loop.
                AppendUrlParam(Conf.page_param + "=" + (page + 1));
                if (CheckPage() == false)
                    break;
            }
            CrossPageData.RefreshPageAction();
        }

        //逐个打开输入中的网址(商品列表或店铺)并采集
        private async Task CollectUrlsAsync()
        {
            string strInput = CrossPageData.jsnInputParams.Value<string>("input_关键词采集");
            // Each non-empty input line is taken as an address; a line whose page has no data is
            // logged and skipped.
            foreach (string url in strInput.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                LoadUrl(url.Trim());
                if (CheckPage() == false)
                {
                    Log("采集页面失败..." + url);
                    continue;
                }
                SaveSearchUrl(url.Trim());
                // These links carry an empty keyword, since they come from an address rather than
                // a search.
                await CollectPagesAsync("");
            }
        }

        //实现根据链接进行采集
        public async Task DoCollectByDirectAsync()
        {
            Log("开始采集");

            Log("登陆...", Color.Red);
            // The login wait runs only when the check fails; a failed second check ends the run
            // before any address is opened.
            if (await (IsLoggedIn() ? Task.FromResult(true) : LoginAsync()) == false)
            {
                Log("登陆状态验证失败...");
                return;
            }
            Log("登陆成功", Color.Red);

            Log("解析网址...");
            await CollectUrlsAsync();

            Log("网页分析模块执行完毕...");
        }

        //实现根据关键词采集
        public async Task DoCollectByKeywordAsync()
        {
            Log("开始采集");

            Log("关键词解析...");
            List<string> lstKeywords = new List<string>();
            {
                string strKeyword = CrossPageData.jsnInputParams.Value<string>("input_关键词采集");
                // Only the first space- or tab-separated token of each line is used as the
                // keyword.
                foreach (string item in strKeyword.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var parts = item.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length > 0)
                        lstKeywords.Add(parts[0]);
                }
            }

            // The keyword list is built up front because RemoveKey rewrites the input while this
            // loop runs.
            foreach (string keyword in lstKeywords)
            {
                await CollectKeywordAsync(keyword);
            }
        }

        private async Task CollectKeywordAsync(string strKeyword)
        {
            // The search page is opened first, so the login check below is made on that page.
            OpenTarget(strKeyword);

            if (await (IsLoggedIn() ? Task.FromResult(true) : LoginAsync()) == false)
            {
                Log("店铺状态验证失败...");
                return;
            }

            Log("店铺可用,解析网址..." + "【" + strKeyword + "】");

            if (CheckPage() == false)
            {
                Log("采集页面失败...");
                return;
            }

            // The engine's address after loading is saved, so paging builds on whatever address
            // the search page ended up at.
            SaveSearchUrl(Engine.Address);
            await CollectPagesAsync(strKeyword);
            // A keyword leaves the input only after its pages were collected; on an earlier return
            // it stays for a later run.
            RemoveKey(strKeyword);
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
            await CollectUrlsAsync();
        }

        #endregion

        /// <summary>
        /// Carries the browser engine, the input parameters and the display, progress and log
        /// callbacks shared with the hosting page.
        /// </summary>
        public class SCrossPageData
        {
            public bool IsRunning { get; set; }
            public EngineControl engine_control { get; set; }
            public JObject jsnInputParams { get; set; }
            public Action<List<A1688LinkModel>> actShowLst链接采集 { get; set; }
            public Action<int, int> actProgressBarValue { get; set; }
            public Action<string, Color> actLog { get; set; }
            public Action RefreshPageAction { get; set; }
        }
    }
}
