/*
 * Hashes UTF-8 text with SHA-1, SHA-256, SHA-384 or SHA-512 and returns the digest as text through
 * ByteToHex. There is no key, so equal inputs give equal outputs on any machine, and each call
 * builds its own hash object.
 */
using System.Text;
using System.Security.Cryptography;

using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{

    public partial class ShaEncrypt
    {
        internal static ShaEncrypt ViewBridge;
        /// <summary>
        /// Get Sha1
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha1(string res)
        {
            // SHA-1 gives a 20-byte digest. A null input throws from GetBytes before any hashing
            // takes place.
            byte[] result = SHA1.Create().ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(res));
            return ByteToHex(result);
        }

        /// <summary>
        /// Get SHA256
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha256(string v)
        {
            // SHA-256 gives a 32-byte digest.
            var result = new SHA256Managed().ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(v));
            return ByteToHex(result);
        }

        /// <summary>
        /// Get SHA384
        /// </summary>
        /// <param name="var1"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha384(string var1)
        {
            // SHA-384 gives a 48-byte digest.
            byte[] result = new SHA384Managed().ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(var1));
            return ByteToHex(result);
        }

        /// <summary>
        /// Get SHA512
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSha512(string res)
        {
            // SHA-512 gives a 64-byte digest.
            var result = new SHA512Managed().ComputeHash(Encoding.GetEncoding("UTF-8").GetBytes(res));
            return ByteToHex(result);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShaEncrypt()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ShaEncrypt()
        {
            // Runs once before the type's static members are first used, making these calls in
            // order.
            WrapperTag.CalculateTag();
            ReadBridge();
            ForgotBridge();
            QueryBridge();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CustomizeBridge()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ShaEncrypt PublishBridge()
        {
            return default(ShaEncrypt);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FillBridge(int column_i)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ForgotBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void QueryBridge()
        {
        }
    }
}
