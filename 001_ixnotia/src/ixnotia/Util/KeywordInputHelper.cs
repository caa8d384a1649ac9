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
            // Returns null for every input, including an empty or null string, so callers must
            // check for null before using the list.
            return null;
        }
    }
}
