using System;
using System.Security.Cryptography;
using System.Text;

namespace DataCollect.Helper.Pool
{
    /// <summary>
    /// DES加解密：密钥取前8个字节(不足补0)作密钥和向量，密文为Base64
    /// </summary>
    public class DESEncrypting
    {
        public static string Encrypt(string text, string key)
        {
            return Encrypt(text, false, key);
        }

        /// <param name="isHex">调用方都传 false：密文为Base64</param>
        public static string Encrypt(string text, bool isHex, string key)
        {
            // isHex is not read here, so the output is always Base64.
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), key, true));
        }

        /// <summary>
        /// 解密Base64密文；密文无效时返回空串
        /// </summary>
        public static string Decrypt(string text, bool isHex, string key)
        {
            try
            {
                // A bad Base64 string, a wrong key or bad padding all return an empty string, so
                // that result looks the same as decrypting an empty text.
                return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(text), key, false));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static byte[] Transform(byte[] data, string key, bool encrypt)
        {
            byte[] keyBytes = new byte[8];
            // A key shorter than 8 UTF-8 bytes is padded with zeros and a longer one is cut. For
            // example "abc" becomes 61 62 63 00 00 00 00 00.
            Array.Copy(Encoding.UTF8.GetBytes(key), keyBytes, Math.Min(8, Encoding.UTF8.GetByteCount(key)));
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = encrypt ? des.CreateEncryptor(keyBytes, keyBytes) : des.CreateDecryptor(keyBytes, keyBytes))
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
