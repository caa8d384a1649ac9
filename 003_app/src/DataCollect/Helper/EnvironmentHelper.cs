namespace DataCollect.Helper
{
    public class EnvironmentHelper
    {
        /// <summary>
        /// 程序安装目录(不带结尾分隔符)
        /// </summary>
        public static string GetInstallDir()
        {
            // Both separator kinds are trimmed, so the result never ends in one.
            return ExportHelper.GetExecPath().TrimEnd('\\', '/');
        }
    }
}
