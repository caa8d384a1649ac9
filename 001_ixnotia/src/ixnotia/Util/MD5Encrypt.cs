/*
 * Hashes a string with MD5 twice and returns the second digest as 32 lowercase hex characters. The
 * first digest is written out as lowercase hex text, and the UTF-8 bytes of that text are what the
 * second MD5 hashes.
 */
using System.Text;
using System.Security.Cryptography;

using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
    /// <summary>
    /// MD5Encrypt 檔案
    /// </summary>
    public class MD5Encrypt
    {
        internal static MD5Encrypt DestroyBridge;


        /// <summary>
        /// Get MD5(metadata)
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMd5(string v)
        {
            const string TMP_SPLIT_CHAR = "-";

            // The first pass hashes the UTF-8 bytes of v and gives 16 bytes.
            byte[] data = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(v));
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // The x2 format writes each byte as two lowercase digits, so the 16-byte digest
                // becomes 32 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }
            // The second MD5 runs over that hex text rather than over v. Its result therefore
            // differs from a single MD5 of v and matches only values produced by this same method.
            var result = System.BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(sBuilder.ToString())));
            // The hyphens from BitConverter are removed and the letters lowered, giving the same
            // 32-character shape as the first pass.
            result = result.Replace(TMP_SPLIT_CHAR, "");
            return result.ToLower();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MD5Encrypt()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MD5Encrypt()
        {
            // Runs once before GetMd5 is first used, making these calls in order.
            WrapperTag.CalculateTag();
            SetBridge();
            WrapperTag.CancelTag();
            RegistryWrapperModel.CalcCustomer();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ManageBridge(int column_i)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CreateBridge()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static MD5Encrypt TestBridge()
        {
            return default(MD5Encrypt);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnableBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisableBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBridge()
        {
        }
    }
}
