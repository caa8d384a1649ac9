/*
 * Turns multi-line keyword input into a list that holds the first word of each non-blank line.
 */
using System.Collections.Generic;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ixnotia.Util
{
    /// <summary>
    /// 关键字输入帮助类
    /// </summary>
    public class KeywordInputHelper
    {
        /// <summary>
        /// 获取关键字列表
        /// </summary>
        /// <param name="asset">关键字输入的文本框</param>
        /// <returns></returns>
        public static List<string> GetKeywordList(string asset)
        {
            // 每行一个关键字，只取行中第一个空格或制表符前的词，空行跳过
            List<string> lstKeywords = new List<string>();
            // Null input is treated as empty and gives an empty list. Splitting on both CR and LF
            // with RemoveEmptyEntries handles \r\n, \n and blank lines alike, so "a b\r\n\r\nc"
            // gives the lines "a b" and "c".
            foreach (string item in (asset ?? "").Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                // A line made only of spaces or tabs gives no parts and is skipped, and "a b"
                // yields "a".
                var parts = item.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 0)
                    lstKeywords.Add(parts[0]);
            }
            return lstKeywords;
        }
    }
}
