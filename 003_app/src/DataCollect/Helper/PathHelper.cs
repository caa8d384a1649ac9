using System.IO;

namespace DataCollect.Helper
{
    public class PathHelper
    {
        /// <summary>
        /// SQLite数据库文件路径(程序目录下)
        /// </summary>
        public static string GetSqliteDbFilePath()
        {
            // Anchored to the program folder, so the database file is found whatever the current
            // directory is.
            return Path.Combine(ExportHelper.GetExecPath(), "data.sqlite");
        }
    }
}
