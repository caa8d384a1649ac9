/*
 * Adds string extensions that strip a set of characters, by default carriage return, line feed,
 * tab and space, either everywhere in the text or only at its ends.
 */
using System.Linq;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public static class StringExtensions_Trim
    {
        /// <summary>
        /// 去掉字符串中所有位置上的这些字符（不只两端）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimAll(this string text, string chars = "\r\n\t ")
        {
            // Each character is kept only if it is not in chars, so "a b c".TrimAll() gives "abc".
            // An empty chars string keeps every character.
            return string.Concat(text.Where(c => chars.IndexOf(c) < 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimLeft(this string text, string chars = "\r\n\t ")
        {
            return text.TrimStart(chars.ToCharArray());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimRight(this string text, string chars = "\r\n\t ")
        {
            return text.TrimEnd(chars.ToCharArray());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimEx(this string text, string chars = "\r\n\t ")
        {
            // If chars is empty, the char array is empty and string.Trim then removes white space
            // instead of nothing, so TrimEx("") differs from TrimAll(""). The same holds for
            // TrimLeft and TrimRight.
            return text.Trim(chars.ToCharArray());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static StringExtensions_Trim()
        {
            Managers.WrapperTag.CalculateTag();
            CallContainer();
            Managers.WrapperTag.CancelTag();
            LogoutContainer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ChangeContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogoutContainer()
        {
        }
    }
}
