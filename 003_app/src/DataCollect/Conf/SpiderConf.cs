using System.IO;
using DataCollect.Helper;
using Newtonsoft.Json;

namespace DataCollect.Conf
{
    /// <summary>
    /// 采集平台配置：取自程序目录下的conf\spider.json
    /// </summary>
    public class SpiderConf
    {
        /// <summary>
        /// 平台名，用作本地文件名前缀
        /// </summary>
        public string platform = "1688";
        /// <summary>
        /// 搜索网址，{0}处放关键词
        /// </summary>
        public string search_url;
        /// <summary>
        /// 翻页时追加的页码参数名
        /// </summary>
        public string page_param = "beginPage";
        /// <summary>
        /// 页面中存放商品数据(JSON)的节点
        /// </summary>
        public string data_xpath;
        /// <summary>
        /// 未登录时页面出现的登录节点
        /// </summary>
        public string login_xpath;
        /// <summary>
        /// 每个关键词/店铺最多采集的页数
        /// </summary>
        public int max_page = 50;
        /// <summary>
        /// 等待用户登录的秒数
        /// </summary>
        public int login_wait = 60;

        /// <summary>
        /// 读取配置文件，没有文件时为默认值
        /// </summary>
        public static SpiderConf Load()
        {
            string path = Path.Combine(ExportHelper.GetExecPath(), "conf", "spider.json");
            return File.Exists(path) ? JsonConvert.DeserializeObject<SpiderConf>(File.ReadAllText(path)) : new SpiderConf();
        }
    }
}
