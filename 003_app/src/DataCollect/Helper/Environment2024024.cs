namespace DataCollect.Helper
{
    public class Environment2024024
    {
        /// <summary>
        /// 程序安装目录(不带结尾分隔符)
        /// </summary>
        public static string RegisterTest()
        {
            return ExportHelper.GetExecPath().TrimEnd('\\', '/');
        }
    }
}
