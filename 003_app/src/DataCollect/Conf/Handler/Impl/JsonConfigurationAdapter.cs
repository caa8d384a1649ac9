using System.IO;
using DataCollect.Helper;
using Newtonsoft.Json.Linq;

namespace DataCollect.Conf.Handler.Impl
{
    /// <summary>
    /// 配置项存于程序目录下的conf/hub.json，SetHub写入后立即保存
    /// </summary>
    public class JsonConfigurationAdapter : IConfigurationAdapter
    {
        private readonly object locker = new object();
        /// <summary>
        /// The hub is loaded on first access and then cached, so later outside edits to the file
        /// are not seen.
        /// </summary>
        private JObject hub;

        private static string FilePath
        {
            get { return Path.Combine(ExportHelper.GetExecPath(), "conf", "hub.json"); }
        }

        private JObject Hub
        {
            get
            {
                if (hub == null)
                    hub = File.Exists(FilePath) ? JObject.Parse(File.ReadAllText(FilePath)) : new JObject();
                return hub;
            }
        }

        public string GetHub(string section, string key)
        {
            lock (locker)
            {
                // A missing section or key returns null.
                return (string)Hub[section]?[key];
            }
        }

        public void SetHub(string section, string key, string value)
        {
            lock (locker)
            {
                // A section that exists but is not an object is replaced, and its old value is
                // lost.
                if (!(Hub[section] is JObject sect))
                    Hub[section] = sect = new JObject();
                sect[key] = value;
                Save();
            }
        }

        public void Save()
        {
            // The lock is reentrant, so SetHub can call Save while it already holds the lock.
            lock (locker)
            {
                // The conf folder is created first so that the first save works when it is
                // missing.
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, Hub.ToString());
            }
        }
    }
}
