using System;
using ixnotia.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace tests.ixnotia
{
    public class KeyValueTests
    {
        [Fact]
        public void NameCounterCountsByName()
        {
            var c = new NameCounter();
            c.Add("a");
            c.Add("a");
            c.Add("b");
            Assert.Equal(2, c.GetCount("a"));
            // An unknown name counts 0 instead of throwing, and clearing one is a no-op.
            Assert.Equal(0, c.GetCount("z"));
            Assert.True(c.Exist("b"));
            Assert.False(c.Exist("z"));
            Assert.Equal(3, c.GetTotalCount());
            c.ClearName("a");
            Assert.False(c.Exist("a"));
            c.ClearName("z");
            c.Clear();
            Assert.Equal(0, c.GetTotalCount());
        }

        [Fact]
        public void NameValueDctStoresValues()
        {
            var d = new NameValueDct();
            d.Add("a", "1");
            d["b"] = "2";
            // Add on an existing key replaces the value rather than throwing, so Length stays 2.
            d.Add("a", "3");
            Assert.Equal("3", d["a"]);
            Assert.Equal("2", d.GetValue("b"));
            Assert.Equal("dft", d.GetValue("z", "dft"));
            // The indexer gives "" for a missing key, while GetValue gives the default passed in.
            Assert.Equal("", d["z"]);
            Assert.True(d.Exist("a"));
            Assert.False(d.Exist("z"));
            Assert.Equal(2, d.Length);
        }

        [Fact]
        public void BigParamAddRemoveAndTypedGetters()
        {
            var p = new BigParam();
            Assert.False(p.IsOK());
            p.Add("s", "x");
            p["n"] = 12;
            // The value is a string beyond Int32, so GetInt64Value has to parse text as well as
            // read numbers.
            p.Add("l", "9000000000");
            p.Add("b", true);
            p.Add("nul", JValue.CreateNull());
            Assert.True(p.IsOK());
            Assert.True(p.Exist("s"));
            Assert.False(p.Exist("z"));
            Assert.Equal(5, p.Count());
            Assert.Equal("x", p.GetStringValue("s"));
            // A JSON null is treated like a missing key and yields the default.
            Assert.Equal("d", p.GetStringValue("nul", "d"));
            Assert.Equal("d", p.GetStringValue("z", "d"));
            Assert.Equal(12, p.GetInt32Value("n"));
            // Values that do not convert, like "x" as int or bool, fall back to the default.
            Assert.Equal(-1, p.GetInt32Value("s", -1));
            Assert.Equal(9000000000L, p.GetInt64Value("l"));
            Assert.Equal(7L, p.GetInt64Value("z", 7));
            Assert.True(p.GetBoolValue("b"));
            Assert.True(p.GetBoolValue("s", true));
            Assert.Null(p.GetValue("z"));
            Assert.True(p.Remove("s"));
            Assert.False(p.Remove("s"));
            p.Clear();
            Assert.Equal(0, p.Count());
        }

        [Fact]
        public void BigParamDumpsPostDataAndUpdate()
        {
            var p = new BigParam(JObject.Parse("{\"a\":\"x y\",\"b\":1}"));
            Assert.Equal("{\"a\":\"x y\",\"b\":1}", p.Dumps());
            Assert.Equal(p.Dumps(), p.to_string());
            Assert.Equal(JObject.Parse(p.Dumps()).ToString(), p.format_string());
            // Form encoding turns the space into '+'.
            Assert.Equal("a=x+y&b=1", p.to_post_data());
            // Update overwrites existing keys such as b and appends new ones after the existing
            // keys.
            p.Update(JObject.Parse("{\"b\":2,\"c\":3}"));
            p.Update(new BigParam(JObject.Parse("{\"d\":4}")));
            Assert.Equal("{\"a\":\"x y\",\"b\":2,\"c\":3,\"d\":4}", p.Dumps());
            string text = OutputJobsTests.Capture(() =>
            {
                p.Print("TITLE");
                new NameValueDct { ["k"] = "v" }.Print();
            });
            Assert.Contains("TITLE", text);
            Assert.Contains("\"d\": 4", text);
            Assert.Contains("k\tv", text);
        }
    }
}
