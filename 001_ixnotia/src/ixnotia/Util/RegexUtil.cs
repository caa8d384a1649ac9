namespace ixnotia.Util
{
    /// <summary>
    /// 验证工具类
    /// </summary>
    public class RegexUtil
    {
        

        /// <summary>
        /// 校验手机号格式
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool IsMobile(string v)
        {
            // 11 位，1 开头，第二位 3-9
            return v != null && System.Text.RegularExpressions.Regex.IsMatch(v, @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// 校验邮箱格式
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool IsEmail(string v)
        {
            return v != null && System.Text.RegularExpressions.Regex.IsMatch(v, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }
    }
}
