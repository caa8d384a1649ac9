using System.Text.RegularExpressions;

namespace ixnotia.Util
{
    internal static class WhiteSpaceUtil
    {
        internal static readonly Regex WhiteSpace = new Regex(@"\s+");

        /// <summary>
        /// This is a writable static, so changing it affects every reader of Space.
        /// </summary>
        internal static string Space = " ";

        /// <summary>
        /// 用正则把文本中的空白替换为 replacement
        /// </summary>
        internal static string MyReplace(this Regex regex, string replacement, string text)
        {
            // The argument order is replacement before text, the reverse of Regex.Replace.
            return regex.Replace(text, replacement);
        }
    }
}
