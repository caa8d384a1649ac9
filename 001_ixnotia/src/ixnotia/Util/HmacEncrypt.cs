/*
 * Computes keyed hashes (HMAC) of text with MD5, SHA-1, SHA-256, SHA-384 or SHA-512. Each method
 * encodes both the key and the data as UTF-8, runs the matching HMAC class once, and passes the
 * digest to HexStringHelper.ToHexString, so every result is lowercase hex. The methods share no
 * state, and each call creates and disposes its own HMAC object.
 */
using System.Security.Cryptography;
using System.Text;

using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
    public class HmacEncrypt
    {
        internal static HmacEncrypt InstantiateBridge;

        /// <summary>
        /// Calc Hmac Md5
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHmacMd5(string data, string key)
        {
            //https://msdn.microsoft.com/library/system.security.cryptography.hmacmd5.aspx
            byte[] keyBytes = Encoding.GetEncoding("UTF-8").GetBytes(key);
            // HMAC-MD5 gives a 16-byte digest, so the hex result is 32 characters.
            using (HashAlgorithm hmac = new HMACMD5(keyBytes))
            {
                // The data is hashed as UTF-8 bytes, so non-ASCII text gives the same result
                // whatever the machine's code page.
                byte[] result = hmac.ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(data));
                return HexStringHelper.ToHexString(result);
            }
        }

        /// <summary>
        /// Calc Hmac Sha1
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHmacSha1(string data, string key)
        {
            // The same key and data always give the same output, and any change to either, even
            // trailing whitespace, gives a different one. A null key or null data throws from
            // GetBytes.
            byte[] keyBytes = Encoding.GetEncoding("UTF-8").GetBytes(key);
            // HMAC-SHA1 gives a 20-byte digest, which is 40 hex characters.
            using (HashAlgorithm hmac = new HMACSHA1(keyBytes))
            {
                byte[] result = hmac.ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(data));
                return HexStringHelper.ToHexString(result);
            }
        }

        /// <summary>
        /// Calc Hmac SHA256
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHmacSha256(string data, string key)
        {
            byte[] keyBytes = Encoding.GetEncoding("UTF-8").GetBytes(key);
            // HMAC-SHA256 gives a 32-byte digest, which is 64 hex characters.
            using (HashAlgorithm hmac = new HMACSHA256(keyBytes))
            {
                byte[] result = hmac.ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(data));
                return HexStringHelper.ToHexString(result);
            }
        }

        /// <summary>
        /// Calc Hmac SHA384
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHmacSha384(string data, string key)
        {
            byte[] keyBytes = Encoding.GetEncoding("UTF-8").GetBytes(key);
            // HMAC-SHA384 gives a 48-byte digest, which is 96 hex characters.
            using (HashAlgorithm hmac = new HMACSHA384(keyBytes))
            {
                byte[] result = hmac.ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(data));
                return HexStringHelper.ToHexString(result);
            }
        }

        /// <summary>
        /// Calc Hmac SHA512
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHmacSha512(string data, string key)
        {
            byte[] keyBytes = Encoding.GetEncoding("UTF-8").GetBytes(key);
            // HMAC-SHA512 gives a 64-byte digest, which is 128 hex characters.
            using (HashAlgorithm hmac = new HMACSHA512(keyBytes))
            {
                byte[] result = hmac.ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(data));
                return HexStringHelper.ToHexString(result);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HmacEncrypt()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static HmacEncrypt()
        {
            // Runs once before the type's static members are first used, making these calls in
            // order.
            WrapperTag.CalculateTag();
            CallBridge();
            ChangeBridge();
            LogoutBridge();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CountBridge(object b)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IncludeBridge()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static HmacEncrypt CheckBridge()
        {
            return default(HmacEncrypt);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ChangeBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RateBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogoutBridge()
        {
        }
    } // HmacEncrypt

}
