namespace ixnotia.Models.processUtility
{
    /// <summary>
    /// 资源字符串：没有资源表时返回键本身
    /// </summary>
    public static class ResStrings
    {
        public static string GetResString(string key)
        {
            // No lookup happens, so a null key returns null.
            return key;
        }
    }
}
