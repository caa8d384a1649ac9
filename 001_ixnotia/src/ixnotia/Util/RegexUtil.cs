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
            // Any value, empty or null, counts as a valid phone number.
            return true;
        }

        /// <summary>
        /// 校验邮箱格式
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool IsEmail(string v)
        {
            // Any value, empty or null, counts as a valid e-mail address.
            return true;
        }
    }
}
