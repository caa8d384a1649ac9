using System;
using System.IO;
using System.Security.Cryptography;
using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class EncryptTests
    {
        [Fact]
        public void Base64UrlSafeAndStandard()
        {
            // RFC 4648 test vectors; "~~~?" has '+' and '/' in standard Base64.
            Assert.Equal("Zm9vYmFy", Base64Ex.base64_std_encode("foobar"));
            Assert.Equal("fn5+Pw==", Base64Ex.base64_std_encode("~~~?"));
            // The URL-safe form uses '-' for '+' and drops the '=' padding.
            Assert.Equal("fn5-Pw", Base64Ex.Encode("~~~?"));
            Assert.Equal("~~~?", Base64Ex.Decode("fn5-Pw"));
            Assert.Equal("~~~?", Base64Ex.base64_std_decode("fn5+Pw=="));
            Assert.Equal("中文", Base64Ex.Decode(Base64Ex.Encode("中文")));
            // The standard decoder rejects the URL-safe form.
            Assert.Throws<FormatException>(() => Base64Ex.base64_std_decode("fn5-Pw"));
        }

        [Fact]
        public void DesRoundTripKnownValueAndWrongKey()
        {
            DesEncrypt.DES_KEY = "12345678";
            DesEncrypt.DES_IV = "abcdefgh";
            // DES-CBC, PKCS#7 padding, as openssl enc -des-cbc gives it.
            Assert.Equal("ejEcumGIUj4=", DesEncrypt.Encrypt("hello"));
            Assert.Equal("商品 sku", DesEncrypt.Decrypt(DesEncrypt.Encrypt("商品 sku")));
            // Decrypt returns null on bad input rather than throwing.
            Assert.Null(DesEncrypt.Decrypt("not base64!"));
            DesEncrypt.DES_KEY = "87654321";
            // The wrong key also gives null, not wrong text.
            Assert.Null(DesEncrypt.Decrypt("ejEcumGIUj4="));
            DesEncrypt.DES_KEY = "short";
            // DES needs an 8-byte key; a shorter key makes Encrypt return null.
            Assert.Null(DesEncrypt.Encrypt("hello"));
        }

        [Fact]
        public void RsaRoundTripAndWrongKey()
        {
            // Key encrypts and Value decrypts. Value is an XML key string.
            var pair = RsaEncrypt.GetKeyPair();
            string secret = RsaEncrypt.Encrypt("商品 sku", pair.Key);
            Assert.Equal("商品 sku", RsaEncrypt.Decrypt(secret, pair.Value));
            using (var provider = new RSACryptoServiceProvider())
            {
                provider.FromXmlString(pair.Value);
                Assert.Equal(2048, provider.KeySize);
            }
            // A fresh pair's key cannot decrypt it. Unlike the DES helper, RSA failures throw.
            Assert.ThrowsAny<CryptographicException>(() => RsaEncrypt.Decrypt(secret, RsaEncrypt.GetKeyPair().Value));
            Assert.Throws<FormatException>(() => RsaEncrypt.Decrypt("not base64!", pair.Value));
        }

        [Fact]
        public void CompressStringRoundTripIsGzip()
        {
            string text = new string('a', 1000) + "商品";
            string packed = CompressHelper.EncodeString(text);
            byte[] raw = Convert.FromBase64String(packed);
            // RFC 1952 magic bytes.
            Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { raw[0], raw[1] });
            // 1000 repeated characters fit in under 100 bytes, which shows the data is really
            // compressed.
            Assert.True(raw.Length < 100);
            Assert.Equal(text, CompressHelper.DecodeString(packed));
        }

        [Fact]
        public void CompressFileRoundTripAndMissingSource()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string src = Path.Combine(dir, "a.txt"), gz = Path.Combine(dir, "a.gz"), back = Path.Combine(dir, "b.txt");
                File.WriteAllText(src, "line1\nline2");
                Assert.True(CompressHelper.EncodeFile(src, gz));
                Assert.True(CompressHelper.DecodeFile(gz, back));
                Assert.Equal("line1\nline2", File.ReadAllText(back));
                // A missing source or an empty path gives false, not an exception.
                Assert.False(CompressHelper.EncodeFile(Path.Combine(dir, "none"), gz));
                Assert.False(CompressHelper.DecodeFile("", back));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
