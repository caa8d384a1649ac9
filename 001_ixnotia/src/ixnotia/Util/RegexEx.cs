using System;
using System.Text.RegularExpressions;

namespace ixnotia.Util
{
    /// <summary>
    /// 正则工具类
    /// </summary>
    public class RegexEx
    {
        /// <summary>
        /// 标准
        /// </summary>
        public const RegexOptions ReFlag = RegexOptions.Singleline | RegexOptions.IgnoreCase;

        /// <summary>
        /// 取第一matchgroup
        /// </summary>
        /// <param name="input"></param>
        /// <param name="start">end2 为空时是带 group 的整个正则，否则是开始标记</param>
        /// <param name="end2">结束标记，取 start 与 end2 之间的内容</param>
        /// <param name="flags2">正则选项字母 i/s/m，空串用 ReFlag</param>
        /// <returns>没有匹配时返回空串</returns>
        public static string Group(string input, string start, string end2 = "", string flags2 = "")
        {
            RegexOptions options = flags2 == "" ? ReFlag : RegexOptions.None;
            if (flags2.Contains("i"))
                options |= RegexOptions.IgnoreCase;
            if (flags2.Contains("s"))
                options |= RegexOptions.Singleline;
            if (flags2.Contains("m"))
                options |= RegexOptions.Multiline;
            string pattern = end2 == "" ? start : start + "(.*?)" + end2;
            return Regex.Match(input, pattern, options).Groups[1].Value;
        }

        /// <summary>
        /// 尝试得到值
        /// </summary>
        /// <param name="input"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="end2"></param>
        /// <returns></returns>
        public static Tuple<bool, string> TryGroup(string input, string start, string end, string end2 = "")
        {
            // 取 start 与 end 之间的内容；找不到时再用 end2 作结束标记试一次
            Match m = Regex.Match(input, start + "(.*?)" + end, ReFlag);
            if (!m.Success && end2 != "")
                m = Regex.Match(input, start + "(.*?)" + end2, ReFlag);
            return Tuple.Create(m.Success, m.Groups[1].Value);
        }

        /// <summary>
        /// 返回多个值
        /// </summary>
        /// <param name="input"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static string[] GroupList(string input, string start, string end)
        {
            MatchCollection matches = Regex.Matches(input, start + "(.*?)" + end, ReFlag);
            string[] arr = new string[matches.Count];
            for (int i = 0; i < matches.Count; i++)
                arr[i] = matches[i].Groups[1].Value;
            return arr;
        }

        /// <summary>
        /// 取多次匹配中的某group
        /// </summary>
        /// <param name="input"></param>
        /// <param name="group"></param>
        /// <param name="pattern"></param>
        /// <param name="endGroup"></param>
        /// <returns></returns>
        public static string GroupByMulti(string input, string[] group, string pattern, string endGroup = "")
        {
            // 依次在每次匹配中找 group 里列出的组，返回第一个匹配到的组的值；
            // 都没有时返回最后一次匹配中 endGroup 组的值（endGroup 为空则返回空串）
            Match last = Match.Empty;
            foreach (Match m in Regex.Matches(input, pattern, ReFlag))
            {
                foreach (string name in group)
                {
                    if (m.Groups[name].Success)
                        return m.Groups[name].Value;
                }
                last = m;
            }
            return endGroup == "" ? "" : last.Groups[endGroup].Value;
        }

        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="input"></param>
        /// <param name="pattern"></param>
        /// <param name="replacement"></param>
        /// <returns></returns>
        public static string Replace(string input, string pattern, string replacement)
        {
            return Regex.Replace(input, pattern, replacement, ReFlag);
        }

        /// <summary>
        /// 按行替换
        /// </summary>
        /// <param name="content"></param>
        /// <param name="matchPattern"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static string ReplaceByLine(string content, string matchPattern, string pattern)
        {
            // 每一行单独替换，匹配不会跨行
            string[] lines = content.Split('\n');
            for (int i = 0; i < lines.Length; i++)
                lines[i] = Replace(lines[i], matchPattern, pattern);
            return string.Join("\n", lines);
        }

        /// <summary>
        /// 按group替换
        /// </summary>
        /// <param name="input"></param>
        /// <param name="pattern"></param>
        /// <param name="count"></param>
        /// <param name="replacement"></param>
        /// <returns></returns>
        public static string ReplaceGivenGroup(string input, string pattern, string count, string replacement)
        {
            // count 是组名或组号，每次匹配中只替换这个组的内容，匹配的其余部分保留
            return Regex.Replace(input, pattern, m =>
            {
                Group g = m.Groups[count];
                if (!g.Success)
                    return m.Value;
                int pos = g.Index - m.Index;
                return m.Value.Substring(0, pos) + replacement + m.Value.Substring(pos + g.Length);
            }, ReFlag);
        }

        /// <summary>
        /// 正则特殊符号转化
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ConvertPattern(string input)
        {
            return Regex.Escape(input);
        }

        /// <summary>
        /// 是否匹配
        /// </summary>
        /// <param name="input"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static bool IsMatched(string input, string pattern)
        {
            return Regex.IsMatch(input, pattern, ReFlag);
        }

        /// <summary>
        /// 是否从开头匹配
        /// </summary>
        public static bool StartsWith(string input, string pattern)
        {
            return Regex.IsMatch(input, "^(?:" + pattern + ")", ReFlag);
        }

        /// <summary>
        /// 记录匹配数量，用来判断循环多少次
        /// </summary>
        /// <param name="input"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static int MatchedCount(string input, string pattern)
        {
            return Regex.Matches(input, pattern, ReFlag).Count;
        }
    }

}
