namespace DataCollect.Conf.Handler
{
    /// <summary>
    /// 分节保存的配置项
    /// </summary>
    public interface IConfigurationAdapter
    {
        /// <summary>
        /// Values are addressed by section first, then by key within it.
        /// </summary>
        string GetHub(string section, string key);

        void SetHub(string section, string key, string value);

        void Save();
    }
}
