/*
 * Builds and parses URL query strings, sends HTTP requests, and splits URLs into their parts.
 * Query text goes through UrlEx.DecodeUrlParams into QueryHelper, which turns each key and value
 * into a two-element JSON array and can render that list as C# or Python source text. RequestEx
 * sends every request helper through DoCommReq, which applies an HttpItem's settings, writes the
 * body and fills an HttpResult even when the status is an error; Get and Post repeat a call only
 * when no status was received. UrlEx also percent-encodes parameters byte by byte and gets host,
 * domain, path and file name through System.Uri.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using ixnotia.Managers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ixnotia.Http
{
    /// <summary>
    /// Turns a query string into an ordered list of key/value pairs, or into C# or Python source
    /// text for that list; the public conversions are static and share no state.
    /// </summary>
    public class QueryHelper
    {
        internal static QueryHelper IncludeSingleton;

        /// <summary>
        /// Runs once, before the first use of the type; an exception thrown here leaves QueryHelper
        /// unusable for the rest of the process, and any later access fails with
        /// TypeInitializationException.
        /// </summary>
        static QueryHelper()
        {
            WrapperTag.CalculateTag();

            SetSingleton();
            EnableSingleton();
            ViewSingleton();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public QueryHelper()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray BuildQueryJArrayOfCS(string query)
        {
            JArray arr = new JArray();
            // DecodeUrlParams drops everything up to the first '?', so both a full URL and a bare
            // query work here; a key that is repeated in the query comes back as one key with
            // several values.
            NameValueCollection nvc = UrlEx.DecodeUrlParams(query);
            foreach (string key in nvc)
            {
                // One pair is made for each value, so "a=1&a=2" yields [["a","1"],["a","2"]], and
                // keys keep the order in which they first appear.
                foreach (string val in nvc.GetValues(key))
                {
                    arr.Add(new JArray(key, val));
                }
            }
            return arr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildQueryListOfCS(string query)
        {
            // JsonConvert.ToString turns each key and value into a double-quoted, escaped literal;
            // "x=1&y=a+b" gives new NameValueCollection { { "x", "1" }, { "y", "a b" } }, because
            // the parser decodes '+' as a space, and an empty query gives "new NameValueCollection
            // {  }".
            return "new NameValueCollection { " + string.Join(", ", BuildQueryJArrayOfCS(query).Select(p => "{ " + JsonConvert.ToString((string)p[0]) + ", " + JsonConvert.ToString((string)p[1]) + " }")) + " }";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildQueryListOfPython(string query)
        {
            // Renders the same pairs as a Python list of tuples: "x=1&x=2" gives [("x", "1"),
            // ("x", "2")], and an empty query gives [].
            return "[" + string.Join(", ", BuildQueryJArrayOfCS(query).Select(p => "(" + JsonConvert.ToString((string)p[0]) + ", " + JsonConvert.ToString((string)p[1]) + ")")) + "]";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MoveParser(object param)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string NewParser(object asset)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ChangeSingleton(object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RateSingleton(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallSingleton(object b, object c)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static QueryHelper CountSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LogoutSingleton(object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int DestroySingleton(object b)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateSingleton(object b, object c)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TestSingleton(bool isconfig)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ManageSingleton(object b, char visitor)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisableSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewSingleton()
        {
        }
    }

    /// <summary>
    /// Static HTTP helpers that all end in DoCommReq, so each helper differs only in the HttpItem
    /// it builds.
    /// </summary>
    public class RequestEx
    {
        internal static RequestEx CustomizeSingleton;

        /// <summary>
        /// Runs once, before the first use of RequestEx; an exception here makes every later access
        /// to the type fail with TypeInitializationException.
        /// </summary>
        static RequestEx()
        {
            WrapperTag.CalculateTag();

            AssetSingleton();
            ResetSingleton();
            SearchSingleton();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RequestEx()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoFastGetRequest(string url, string cookie, string referer = "", int timeoutSeconds = 10, bool useProxy = false)
        {
            // Seconds become the milliseconds that HttpWebRequest expects, so 10 becomes 10000;
            // there is no retry here, unlike Get, and the method and content type keep whatever
            // HttpItem starts with.
            return DoCommReq(url, new HttpItem { Cookie = cookie, Referer = referer, Timeout = timeoutSeconds * 1000, UseProxy = useProxy });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoFastPostRequest(string url, string cookie, string postData, int timeoutSeconds = 10, bool useProxy = false)
        {
            // Form-encoded POST; DoCommReq turns the string body into bytes with cfg.Encoding, or
            // with UTF-8 when that is null.
            return DoCommReq(url, new HttpItem { Method = "POST", Cookie = cookie, Postdata = postData, ContentType = "application/x-www-form-urlencoded", Timeout = timeoutSeconds * 1000, UseProxy = useProxy });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoFastPostUtf8BuffRequest(string url, string cookie, byte[] postBytes, int timeoutSeconds = 10, bool useProxy = false)
        {
            // PostDataType.Byte makes DoCommReq send postBytes as they are, with no re-encoding,
            // under a form-encoded content type.
            return DoCommReq(url, new HttpItem { Method = "POST", Cookie = cookie, PostdataByte = postBytes, PostDataType = PostDataType.Byte, ContentType = "application/x-www-form-urlencoded", Timeout = timeoutSeconds * 1000, UseProxy = useProxy });
        }

        /// <summary>
        /// Defaults are tries = 3 and timeoutSeconds = 10. A call such as Get(url) gets both values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult Get(string url, int tries = 3, int timeoutSeconds = 10)
        {
            HttpResult result;
            // DoCommReq sets StatusCode only after it has read a response, so a status of 0 means
            // the attempt failed before or during the read. Only then does the loop run again:
            // with tries = 3 the check goes 3→2, 2→1, then 1→0 and stops, so there are three
            // attempts at most. A 404 or 500 returns at once, and tries of 1 or less gives a
            // single attempt.
            do
            {
                result = DoCommReq(url, new HttpItem { Timeout = timeoutSeconds * 1000 });
            } while (result.StatusCode == 0 && --tries > 0);
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult Post(string url, string postData, int tries = 3, int timeoutSeconds = 10, string contentType = "application/x-www-form-urlencoded")
        {
            HttpResult result;
            do
            {
                // Uses the same retry rule as Get; a new HttpItem is built for each attempt, so
                // the body is encoded again each time.
                result = DoCommReq(url, new HttpItem { Method = "POST", Postdata = postData, ContentType = contentType, Timeout = timeoutSeconds * 1000 });
            } while (result.StatusCode == 0 && --tries > 0);
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoCommReq(string url, HttpItem cfg)
        {
            // Any exception below is caught, and its message is stored in StatusDescription;
            // callers find out about failure from a StatusCode of 0, not from an exception.
            HttpResult result = new HttpResult();
            try
            {
                // A non-empty url argument overrides cfg.URL, and null or "" falls back to
                // cfg.URL; a scheme that makes something other than an HttpWebRequest fails the
                // cast, and the outer catch handles it.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(string.IsNullOrEmpty(url) ? cfg.URL : url);
                req.Method = cfg.Method;
                req.Timeout = cfg.Timeout;
                // ReadWriteTimeout gets the same value, so uploading the body and reading the
                // response are limited too, not only connecting and getting the headers.
                req.ReadWriteTimeout = cfg.Timeout;
                // cfg.Header is added first, so a non-empty cfg.Cookie then replaces any Cookie
                // entry it carried.
                req.Headers.Add(cfg.Header);
                if (!string.IsNullOrEmpty(cfg.Cookie))
                {
                    req.Headers[HttpRequestHeader.Cookie] = cfg.Cookie;
                }
                req.ContentType = cfg.ContentType;
                req.UserAgent = cfg.UserAgent;
                req.Referer = cfg.Referer;
                // When UseProxy is false the proxy is set to null, which bypasses the system proxy
                // rather than falling back to it.
                req.Proxy = cfg.UseProxy ? WebRequest.DefaultWebProxy : null;
                // The framework does the decompression, so ResultByte holds the decoded body and
                // not the gzip or deflate bytes.
                req.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                // The body source is chosen by PostDataType: Byte uses PostdataByte as given,
                // FilePath reads the file named by Postdata, and any other type encodes Postdata
                // with cfg.Encoding or UTF-8. A null Postdata means no body is written. Example:
                // "a=1&b=é" in UTF-8 gives 8 bytes, because é takes two.
                byte[] body = cfg.PostDataType == PostDataType.Byte ? cfg.PostdataByte
                    : cfg.PostDataType == PostDataType.FilePath ? File.ReadAllBytes(cfg.Postdata)
                    : cfg.Postdata == null ? null : (cfg.Encoding ?? Encoding.UTF8).GetBytes(cfg.Postdata);
                // ContentLength has to be set before GetRequestStream. For GET or HEAD with a
                // body, GetRequestStream throws a ProtocolViolationException, and the message ends
                // up in StatusDescription.
                if (body != null)
                {
                    req.ContentLength = body.Length;
                    using (Stream stream = req.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                HttpWebResponse resp;
                // Only WebExceptions that carry a response are caught here; timeouts and
                // connection failures have none, so they reach the outer catch and leave
                // StatusCode at 0.
                try
                {
                    resp = (HttpWebResponse)req.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // 4xx/5xx 也有回应：照样读出状态与内容
                    resp = (HttpWebResponse)ex.Response;
                }
                // The body is copied fully into memory before the response is disposed, so
                // ResultByte and Html do not depend on the open stream.
                using (resp)
                using (MemoryStream ms = new MemoryStream())
                {
                    resp.GetResponseStream().CopyTo(ms);
                    result.ResultByte = ms.ToArray();
                    result.StatusCode = resp.StatusCode;
                    result.StatusDescription = resp.StatusDescription;
                    result.Header = resp.Headers;
                    // This is the raw header text; when several cookies are set,
                    // WebHeaderCollection returns them joined with commas.
                    result.Cookie = resp.Headers["Set-Cookie"];
                    // The charset comes from the Content-Type header, so "text/html; charset=gbk"
                    // yields "gbk", but a set cfg.Encoding wins over it. An unknown name makes
                    // GetEncoding throw, and the result then keeps StatusCode and ResultByte but
                    // has no Html.
                    Match charset = Regex.Match(resp.ContentType ?? "", "charset=([\\w-]+)", RegexOptions.IgnoreCase);
                    Encoding enc = cfg.Encoding ?? (charset.Success ? Encoding.GetEncoding(charset.Groups[1].Value) : Encoding.UTF8);
                    result.Html = enc.GetString(result.ResultByte);
                }
            }
            catch (Exception ex)
            {
                result.StatusDescription = ex.Message;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadSingleton(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QuerySingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UpdateSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PostSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OrderSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CalcSingleton(bool isconfig)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewSingleton(object b, object c)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PublishSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RequestEx FillSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushSingleton(object b, int sum_setup)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectSingleton(object b, PostDataType reference)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SearchSingleton()
        {
        }
    }

    /// <summary>
    /// Encodes, decodes and takes apart URLs; the public methods are static and hold no state.
    /// </summary>
    public class UrlEx
    {
        private static UrlEx InsertSingleton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlEx()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string url, NameValueCollection parameters, Encoding encoding = null, string safeChars = "")
        {
            List<string> parts = new List<string>();
            foreach (string key in parameters)
            {
                foreach (string val in parameters.GetValues(key))
                {
                    parts.Add(EncodeOneParam(key, encoding, safeChars) + "=" + EncodeOneParam(val, encoding, safeChars));
                }
            }
            string query = string.Join("&", parts);
            if (string.IsNullOrEmpty(url))
            {
                return query;
            }
            return url + (url.Contains("?") ? "&" : "?") + query;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string url, JObject parameters, Encoding encoding = null, string safeChars = "")
        {
            NameValueCollection nvc = new NameValueCollection();
            foreach (JProperty p in parameters.Properties())
            {
                // (string)p.Value turns numbers and booleans into their text. A JSON null becomes
                // a null string, which makes EncodeOneParam throw, and an object or array value
                // makes this cast throw.
                nvc.Add(p.Name, (string)p.Value);
            }
            return EncodeUrlParams(url, nvc, encoding, safeChars);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string url, JArray parameters, Encoding encoding = null, string safeChars = "")
        {
            NameValueCollection nvc = new NameValueCollection();
            foreach (JArray p in parameters)
            {
                // Each element is cast to JArray and read as key then value, the same layout that
                // BuildQueryJArrayOfCS produces. Repeated keys merge into one entry, so
                // [["a","1"],["b","2"],["a","3"]] is encoded as "a=1&a=3&b=2".
                nvc.Add((string)p[0], (string)p[1]);
            }
            return EncodeUrlParams(url, nvc, encoding, safeChars);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeOneParam(string text, Encoding encoding = null, string safeChars = "")
        {
            StringBuilder sb = new StringBuilder();
            // The text becomes bytes first, in the given encoding or UTF-8, and each byte is then
            // checked on its own; a byte that is kept is written as the char with that code, and
            // every other byte becomes %XX in upper-case hex. Example: "a b/é" in UTF-8 gives
            // "a%20b%2F%C3%A9", with the space as %20 and not '+'.
            foreach (byte b in (encoding ?? Encoding.UTF8).GetBytes(text))
            {
                char c = (char)b;
                // Without the b < 128 test, bytes such as 0xE9 would pass, because
                // char.IsLetterOrDigit is true for 'é'; a char in safeChars is kept only when it
                // is ASCII.
                if (b < 128 && (char.IsLetterOrDigit(c) || "-_.~".IndexOf(c) >= 0 || safeChars.IndexOf(c) >= 0))
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append('%').Append(b.ToString("X2"));
                }
            }
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string QueryParser(object def, object token, object temp)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string PatchParser(object asset, object reg, object serv)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static JObject SetParser(object config, object vis)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NameValueCollection DecodeUrlParams(string url, Encoding encoding = null)
        {
            // Only the part after the first '?' is parsed, and text with no '?' is read as a bare
            // query; ParseQueryString decodes '+' and %XX with the given encoding.
            int q = url.IndexOf('?');
            return HttpUtility.ParseQueryString(q >= 0 ? url.Substring(q + 1) : url, encoding ?? Encoding.UTF8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject DecodeUrlParams2(string url, Encoding encoding = null)
        {
            // nvc[key] joins repeated values with commas, so "a=1&a=2" gives {"a":"1,2"} and the
            // split into separate values is lost.
            NameValueCollection nvc = DecodeUrlParams(url, encoding);
            JObject jo = new JObject();
            foreach (string key in nvc)
            {
                jo[key] = nvc[key];
            }
            return jo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeOneParam(string url, Encoding encoding = null)
        {
            // '+' becomes a space and %XX runs are decoded as bytes of the given encoding, so
            // "a+b%C3%A9" gives "a bé" under UTF-8.
            return HttpUtility.UrlDecode(url, encoding ?? Encoding.UTF8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAbsolutePath(string url)
        {
            // new Uri throws UriFormatException for relative or malformed input, so this and the
            // Uri-based helpers below need absolute URLs; AbsolutePath leaves out the query and
            // the fragment.
            return new Uri(url).AbsolutePath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUrlFileName(string url)
        {
            string path = GetAbsolutePath(url);
            return path.Substring(path.LastIndexOf('/') + 1);
        }

        /// <summary>
        /// https defaults to false, so AutoScheme(url) and AutoScheme(url, false) behave the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AutoScheme(string url, bool https = false)
        {
            if (url.Contains("://"))
            {
                return url;
            }
            return Formated(url.StartsWith("//") ? url : "//" + url, https ? "https:" : "http:");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBaseUrl(string url)
        {
            return new Uri(url).GetLeftPart(UriPartial.Authority);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Formated(string url, string scheme = "https:")
        {
            // Trim runs first, so leading whitespace does not hide a "//" prefix; only
            // protocol-relative input gets the scheme, and anything else comes back trimmed and
            // otherwise unchanged. Called directly, the scheme defaults to "https:", while
            // AutoScheme passes "http:" unless asked for https.
            url = url.Trim();
            return url.StartsWith("//") ? scheme + url : url;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHostName(string url)
        {
            return new Uri(url).Host;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDomain(string url)
        {
            string host = GetHostName(url);
            string[] parts = host.Split('.');
            if (parts.Length <= 2 || Uri.CheckHostName(host) == UriHostNameType.IPv4)
            {
                return host;
            }
            // 如 www.sina.com.cn 取 sina.com.cn
            int n = parts[parts.Length - 1].Length == 2 && Array.IndexOf(new[] { "com", "net", "org", "gov", "edu", "co", "ac" }, parts[parts.Length - 2]) >= 0 ? 3 : 2;
            // Three labels are kept when the last label is two characters long and the one before
            // it is in the generic list: "mail.shop.co.uk" gives "shop.co.uk", while
            // "a.b.site.org" keeps two and gives "site.org".
            return string.Join(".", parts, parts.Length - n, n);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UrlExist(string url)
        {
            // Sends a HEAD request with HttpItem's defaults and counts only 200 as existing; any
            // other status, including 204 or 404, and any network failure (status 0) give false.
            return RequestEx.DoCommReq(url, new HttpItem { Method = "HEAD" }).StatusCode == HttpStatusCode.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MoveSingleton(object b, object c)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConnectSingleton(object b)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveSingleton(object b, object c, object e)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrintSingleton(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InterruptSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static UrlEx CompareSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListSingleton(object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PatchSingleton(object b, object c, object e)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunSingleton(object b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetSingleton(object b, object c)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConcatSingleton(bool noinstance)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RevertSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeQueue()
        {
        }
    }
}
