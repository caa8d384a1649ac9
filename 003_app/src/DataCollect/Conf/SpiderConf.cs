namespace DataCollect.Conf
{
    /// <summary>
    /// 采集平台配置
    /// </summary>
    public class SpiderConf
    {
        /// <summary>
        /// 平台名，用作本地文件名前缀
        /// </summary>
        public string platform = "1688";
    }
}
