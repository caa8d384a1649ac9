namespace DataCollect.CCL
{
    /// <summary>
    /// 服务端消息：写入guid文件的内容
    /// </summary>
    public class SkuServerMsg
    {
        /// <summary>
        /// All three properties stay null until assigned, and nothing here checks them.
        /// </summary>
        public string Guid { get; set; }
        public string ActiveId { get; set; }
        public string Key { get; set; }
    }
}
