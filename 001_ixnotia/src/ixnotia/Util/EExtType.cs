namespace ixnotia.Util
{
    /// <summary>
    /// 文件扩展名类型
    /// </summary>
    public enum EExtType
    {
        /// <summary>
        /// COMMON is 0, so a default EExtType value is COMMON.
        /// </summary>
        COMMON,
        EXCEL,
        CSV,
        TXT,
        OTHER
    }
}
