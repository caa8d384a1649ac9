using System;
using System.Globalization;

namespace ixnotia.Models.processUtility
{
    public static class DecimalStringExtensions
    {
        /// <summary>
        /// 按格式输出数字文本（不受区域设置影响）
        /// </summary>
        public static string ToJsonString(this decimal value, string format)
        {
            return value.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 文本转 decimal，不是数字时抛出 FormatException
        /// </summary>
        public static decimal ToDecimal(this string text)
        {
            // NumberStyles.Number accepts a sign and thousands separators, so "1,234.5" parses.
            // Null text throws ArgumentNullException.
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
