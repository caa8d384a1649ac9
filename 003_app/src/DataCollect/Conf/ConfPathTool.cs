namespace DataCollect.Conf
{
    /// <summary>
    /// SpiderConf is loaded once, on first use of this type, and is never reloaded.
    /// </summary>
    public class ConfPathTool
    {
        /// <summary>
        /// 采集平台配置(全局一份)
        /// </summary>
        public static SpiderConf SpiderConf { get; } = SpiderConf.Load();
    }
}
