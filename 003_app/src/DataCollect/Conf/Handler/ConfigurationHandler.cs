using System.Configuration;
using System.IO;
using DataCollect.Helper;

namespace DataCollect.Conf.Handler
{
    /// <summary>
    /// 程序配置：先取App.config的appSettings，没有时为程序目录下以键命名的文件夹
    /// </summary>
    public class ConfigurationHandler
    {
        public string GetConfig(string key)
        {
            // A missing key yields a path rather than null; for example, key logs gives a logs
            // folder under the program directory.
            return ConfigurationManager.AppSettings[key] ?? Path.Combine(ExportHelper.GetExecPath(), key);
        }
    }
}
