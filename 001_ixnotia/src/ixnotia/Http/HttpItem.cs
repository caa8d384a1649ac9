using System.Net;
using System.Text;

namespace ixnotia.Http
{
    /// <summary>
    /// 一次请求的参数
    /// </summary>
    public class HttpItem
    {
        /// <summary>
        /// 请求地址（DoCommReq 的 url 为空时用它）
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// 请求方法，默认 GET
        /// </summary>
        public string Method { get; set; } = "GET";
        /// <summary>
        /// 附加的请求头
        /// </summary>
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
        /// <summary>
        /// Cookie 字符串，如 "a=1; b=2"
        /// </summary>
        public string Cookie { get; set; }
        public string ContentType { get; set; }
        public string UserAgent { get; set; }
        public string Referer { get; set; }
        /// <summary>
        /// 提交的数据：String 时为文本，FilePath 时为文件路径
        /// </summary>
        public string Postdata { get; set; }
        /// <summary>
        /// PostDataType 为 Byte 时提交的数据
        /// </summary>
        public byte[] PostdataByte { get; set; }
        public PostDataType PostDataType { get; set; } = PostDataType.String;
        /// <summary>
        /// 提交文本与读取返回文本的编码；为空时提交用 UTF-8，读取按返回的 charset
        /// </summary>
        public Encoding Encoding { get; set; }
        /// <summary>
        /// 超时（毫秒）
        /// </summary>
        public int Timeout { get; set; } = 100000;
        /// <summary>
        /// 是否走系统代理
        /// </summary>
        public bool UseProxy { get; set; }
    }
}
