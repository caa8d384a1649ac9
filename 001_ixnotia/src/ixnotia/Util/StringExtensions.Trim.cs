using System.Linq;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// Each trim method takes a set of characters to strip, by default carriage return, line feed,
    /// tab and space.
    /// </summary>
    public static class StringExtensions_Trim
    {
        /// <summary>
        /// 去掉字符串中所有位置上的这些字符（不只两端）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimAll(this string item, string pol = "\r\n\t ")
        {
            return string.Concat(item.Where(c => pol.IndexOf(c) < 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimLeft(this string last, string pol = "\r\n\t ")
        {
            return last.TrimStart(pol.ToCharArray());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimRight(this string config, string pol = "\r\n\t ")
        {
            return config.TrimEnd(pol.ToCharArray());
        }
        /// <summary>
        /// Here the character set is named connection, but it has the same default as the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimEx(this string asset, string connection = "\r\n\t ")
        {
            return asset.Trim(connection.ToCharArray());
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
