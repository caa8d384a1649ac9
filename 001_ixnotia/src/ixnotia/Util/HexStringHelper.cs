/*
 * Turns a byte array into lowercase hexadecimal text with no separators. HmacEncrypt returns each
 * of its digests in this form.
 */
using System.Text.RegularExpressions;

using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
    public class HexStringHelper
    {
        internal static HexStringHelper PushBridge;
        /// <summary>
        /// 轉換字串去除 分隔符
        /// </summary>
        /// <param name="reference"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToHexString(byte[] reference)
        {
            const string TMP_SPLIT_CHAR = "-";
            // BitConverter.ToString writes uppercase pairs joined by hyphens, for example {0x1F,
            // 0xA0} as 1F-A0. The next two steps turn that into 1fa0, and an empty array gives an
            // empty string.
            string result = System.BitConverter.ToString(reference);
            // Outside a character class a lone hyphen is a literal regex pattern, so this removes
            // every separator.
            result = Regex.Replace(result, TMP_SPLIT_CHAR, "");
            return result.ToLower();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HexStringHelper()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static HexStringHelper()
        {
            // Runs once before the type's static members are first used, making these calls in
            // order.
            WrapperTag.CalculateTag();
            WrapperTag.PopTag();
            VisitBridge();
            DefineBridge();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CalculateBridge()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static HexStringHelper WriteBridge()
        {
            return default(HexStringHelper);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CollectBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DefineBridge()
        {
        }
    } // HexStringHelper

}
