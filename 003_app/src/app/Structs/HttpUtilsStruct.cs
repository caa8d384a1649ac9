using System;
using System.Net;

namespace app.Structs
{
    /// <summary>
    /// 接口请求：以GET方式带上产品、激活码和密钥
    /// </summary>
    public class HttpUtilsStruct
    {
        private readonly string _api;

        public HttpUtilsStruct(string api)
        {
            _api = api;
        }

        public string GetStruct(string proID, string actID, string key)
        {
            using (WebClient client = new WebClient())
            {
                // Each value is percent-escaped so an & or = inside it cannot split the query;
                // _api must not already carry a query.
                return client.DownloadString(_api + "?proID=" + Uri.EscapeDataString(proID) + "&actID=" + Uri.EscapeDataString(actID) + "&key=" + Uri.EscapeDataString(key));
            }
        }
    }
}
