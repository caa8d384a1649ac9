using System;

namespace DataCollect.Helper
{
    public class ExportHelper
    {
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string GetExecPath()
        {
            // This is the app domain's base folder, not the current working directory, so paths
            // built on it follow the executable.
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
