/*
 * Adds a padding extension for strings and a static constructor that makes four calls in a fixed
 * order on first use.
 */
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public static class StringExtensions_PadLeft
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PadLeftZeroEx(this string text, int totalWidth, char paddingChar = '0')
        {
            // For example, "42".PadLeftZeroEx(5) gives "00042". Text already at least totalWidth
            // long comes back unchanged, and a negative width throws.
            return text.PadLeft(totalWidth, paddingChar);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static StringExtensions_PadLeft()
        {
            Managers.WrapperTag.CalculateTag();
            Managers.WrapperTag.PopTag();
            Managers.WrapperTag.CancelTag();
            CheckContainer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InstantiateContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CheckContainer()
        {
        }
    }
}
