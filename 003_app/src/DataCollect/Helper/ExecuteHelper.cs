using System.Diagnostics;
using System.IO;

namespace DataCollect.Helper
{
    public class ExecuteHelper
    {
        /// <summary>
        /// 启动程序；文件不存在时返回false
        /// </summary>
        public static bool StartExe(string path, string args)
        {
            // false comes only from a missing file; a failure to start throws instead.
            if (!File.Exists(path))
                return false;
            Process.Start(path, args);
            return true;
        }
    }
}
