using System;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ixnotia;
using ixnotia.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace tests.ixnotia
{
    public class HttpUtilTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string url;

        // 本机小服务：回显 方法|Cookie|X-Test| 加原样的请求内容；/missing 给 404；/gzip 压缩回复；总是设置 Cookie sid=1
        public HttpUtilTests()
        {
            // Binding to port 0 makes the system pick a free port. The probe is stopped so that
            // HttpListener can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            // It runs as a background thread so the loop cannot keep the test process alive after
            // the tests end.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once the listener is closed, and that ends the loop.
                try { ctx = listener.GetContext(); } catch { return; }
                MemoryStream body = new MemoryStream();
                ctx.Request.InputStream.CopyTo(body);
                ctx.Response.StatusCode = ctx.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                ctx.Response.Headers.Add("Set-Cookie", "sid=1; Path=/");
                // The reply is method|Cookie|X-Test| followed by the raw request body. A missing
                // header leaves its field empty, so a plain GET echoes "GET|||".
                byte[] data = Encoding.ASCII.GetBytes(ctx.Request.HttpMethod + "|" + ctx.Request.Headers["Cookie"] + "|" + ctx.Request.Headers["X-Test"] + "|");
                Stream output = ctx.Response.OutputStream;
                if (ctx.Request.Url.AbsolutePath == "/gzip")
                {
                    ctx.Response.AddHeader("Content-Encoding", "gzip");
                    // Set only on /gzip, so that path checks the client decompresses. Every other
                    // path replies uncompressed.
                    output = new GZipStream(output, CompressionMode.Compress);
                }
                // HEAD replies carry no body, so nothing is written for them.
                if (ctx.Request.HttpMethod != "HEAD")
                {
                    output.Write(data, 0, data.Length);
                    body.WriteTo(output);
                }
                // The gzip stream must be closed before the response so its trailer is flushed
                // into the reply.
                output.Close();
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        [Fact]
        public void GetAndPostReachTheServer()
        {
            HttpResult get = RequestEx.Get(url + "a?x=1");
            Assert.Equal(HttpStatusCode.OK, get.StatusCode);
            Assert.Equal("GET|||", get.Html);
            // The server always sets sid=1, so every result should carry it in Cookie.
            Assert.Contains("sid=1", get.Cookie);
            Assert.Equal("text/plain; charset=utf-8", get.Header["Content-Type"]);
            // 压缩的回复解压后照常读出，Cookie 也在
            HttpResult gzip = RequestEx.Get(url + "gzip");
            Assert.Equal("GET|||", gzip.Html);
            Assert.Contains("sid=1", gzip.Cookie);

            // The second argument goes out as the Cookie header, as the echoed "k=v" field shows.
            Assert.Equal("GET|k=v||", RequestEx.DoFastGetRequest(url, "k=v").Html);
            // The post text is sent unchanged. The echoed body still holds %E4%B8%AD rather than
            // the decoded character.
            Assert.Equal("POST|||a=1&b=%E4%B8%AD", RequestEx.Post(url, "a=1&b=%E4%B8%AD").Html);
            Assert.Equal("POST|k=v||中文", RequestEx.DoFastPostRequest(url, "k=v", "中文").Html);
            Assert.Equal("POST|k=v||字节", RequestEx.DoFastPostUtf8BuffRequest(url, "k=v", Encoding.UTF8.GetBytes("字节")).Html);
        }

        [Fact]
        public void DoCommReqSendsEachPostDataKind()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "from file");
                // With FilePath, Postdata is a path, and the file's contents are sent as the body.
                HttpItem item = new HttpItem { Method = "PUT", Cookie = "c=2", Postdata = file, PostDataType = PostDataType.FilePath };
                item.Header.Add("X-Test", "t");
                Assert.Equal("PUT|c=2|t|from file", RequestEx.DoCommReq(url, item).Html);
            }
            finally
            {
                File.Delete(file);
            }
            HttpItem bytes = new HttpItem { URL = url, Method = "POST", PostdataByte = new byte[] { 0x41, 0x42 }, PostDataType = PostDataType.Byte };
            // When the url argument is null, the request goes to item.URL.
            Assert.Equal("POST|||AB", RequestEx.DoCommReq(null, bytes).Html);
            // 指定的编码用于提交的文本，也用于读取返回的文本（服务原样回送字节）
            HttpItem text = new HttpItem { Method = "POST", Postdata = "中文", Encoding = Encoding.GetEncoding("GB2312") };
            HttpResult gb = RequestEx.DoCommReq(url, text);
            // GB2312 gives 2 bytes per Chinese character: 7 bytes for "POST|||" plus 4 for the two
            // characters makes 11. UTF-8 would have made 13.
            Assert.Equal(11, gb.ResultByte.Length);
            Assert.Equal("POST|||中文", gb.Html);
        }

        [Fact]
        public void FailingStatusAndNoServerComeBackAsResults()
        {
            HttpResult missing = RequestEx.Get(url + "missing");
            Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
            Assert.Equal("GET|||", missing.Html);
            // A 404 counts as not existing, while any other path on this server answers 200.
            Assert.False(UrlEx.UrlExist(url + "missing"));
            Assert.True(UrlEx.UrlExist(url + "here"));

            // With the listener closed the connection fails. That comes back as status 0 with a
            // description, not as an exception.
            listener.Close();
            HttpResult none = RequestEx.Get(url, 2, 2);
            Assert.Equal((HttpStatusCode)0, none.StatusCode);
            Assert.NotNull(none.StatusDescription);
        }

        [Fact]
        public void ImageDownerSavesUnderBuiltName()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                ImageDowner downer = new ImageDowner { CrossPageData = new ImageDowner.SCrossPageData { nMaxRetry = 2, sSavePath = dir } };
                Assert.True(downer.StartDownSafe(url + "img.jpg", "a", "b", "s", out string path));
                // The file name is s_a_b, with the extension taken from the URL's .jpg.
                Assert.Equal(Path.Combine(dir, "s_a_b.jpg"), path);
                Assert.Equal("GET|||", File.ReadAllText(path));
                Assert.False(downer.StartDown(url + "missing", "a", "c", "", out path));
                // On failure the out path is set to "", not left null.
                Assert.Equal("", path);
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UrlParamsEncodeAndDecode()
        {
            NameValueCollection nvc = new NameValueCollection { { "q", "中 文" }, { "r", "a/b" } };
            // A space becomes %20, not '+'. The "/" passed as the last argument stays unescaped in
            // a/b.
            Assert.Equal("http://h/p?q=%E4%B8%AD%20%E6%96%87&r=a/b", UrlEx.EncodeUrlParams("http://h/p", nvc, null, "/"));
            // A JArray of pairs allows the same key twice, unlike an object.
            Assert.Equal("a=1&a=2", UrlEx.EncodeUrlParams("", new JArray(new JArray("a", "1"), new JArray("a", "2"))));
            // New params are joined to the existing query with '&', and '+' is escaped as %2B.
            Assert.Equal("http://h/?x=1&k=%2B", UrlEx.EncodeUrlParams("http://h/?x=1", new JObject { ["k"] = "+" }));
            // With GB2312, the character is escaped from its two GB2312 bytes instead of three
            // UTF-8 bytes.
            Assert.Equal("%D6%D0", UrlEx.EncodeOneParam("中", Encoding.GetEncoding("GB2312")));

            // Decoding turns '+' into a space.
            Assert.Equal("中 文", UrlEx.DecodeUrlParams("http://h/p?q=%E4%B8%AD+%E6%96%87&r=1")["q"]);
            Assert.Equal("1", (string)UrlEx.DecodeUrlParams2("r=1&q=2")["r"]);
            Assert.Equal("a b", UrlEx.DecodeOneParam("a%20b"));

            Assert.Equal("[[\"a\",\"1\"],[\"b\",\"x y\"]]", QueryHelper.BuildQueryJArrayOfCS("?a=1&b=x+y").ToString(Newtonsoft.Json.Formatting.None));
            // %22 is decoded to a quote, then escaped again as \" inside the generated C# string
            // literal.
            Assert.Equal("new NameValueCollection { { \"a\", \"1\" }, { \"b\", \"\\\"\" } }", QueryHelper.BuildQueryListOfCS("a=1&b=%22"));
            Assert.Equal("[(\"a\", \"1\")]", QueryHelper.BuildQueryListOfPython("a=1"));
        }

        [Fact]
        public void UrlPartsComeFromTheUrl()
        {
            string u = "https://img.shop.example.com.cn:8080/dir/pic.jpg?x=1";
            Assert.Equal("/dir/pic.jpg", UrlEx.GetAbsolutePath(u));
            Assert.Equal("pic.jpg", UrlEx.GetUrlFileName(u));
            Assert.Equal("https://img.shop.example.com.cn:8080", UrlEx.GetBaseUrl(u));
            Assert.Equal("img.shop.example.com.cn", UrlEx.GetHostName(u));
            // The test expects "com.cn" to be kept whole as the suffix, giving three labels here
            // but two for ".com".
            Assert.Equal("example.com.cn", UrlEx.GetDomain(u));
            Assert.Equal("example.com", UrlEx.GetDomain("http://detail.example.com/a"));
            // Formated trims spaces and gives a scheme-relative URL https. AutoScheme uses http
            // unless its second argument is true, and keeps any scheme already present.
            Assert.Equal("https://a.com/x", UrlEx.Formated(" //a.com/x "));
            Assert.Equal("http://a.com/x", UrlEx.AutoScheme("a.com/x"));
            Assert.Equal("https://a.com/x", UrlEx.AutoScheme("//a.com/x", true));
            Assert.Equal("ftp://a.com", UrlEx.AutoScheme("ftp://a.com"));
        }
    }
}
