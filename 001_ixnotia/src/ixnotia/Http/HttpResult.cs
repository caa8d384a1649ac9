using System.Net;

namespace ixnotia.Http
{
    /// <summary>
    /// 一次请求的结果
    /// </summary>
    public class HttpResult
    {
        /// <summary>
        /// 状态码；没有收到回应时为 0
        /// </summary>
        public HttpStatusCode StatusCode { get; set; }
        /// <summary>
        /// 状态说明；没有收到回应时为出错信息
        /// </summary>
        public string StatusDescription { get; set; }
        /// <summary>
        /// 返回的文本
        /// </summary>
        public string Html { get; set; }
        /// <summary>
        /// 返回的原始字节
        /// </summary>
        public byte[] ResultByte { get; set; }
        public WebHeaderCollection Header { get; set; }
        /// <summary>
        /// 返回的 Set-Cookie
        /// </summary>
        public string Cookie { get; set; }
    }
}
