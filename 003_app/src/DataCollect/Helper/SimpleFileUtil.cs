using System.IO;
using System.Text;

namespace DataCollect.Helper
{
    /// <summary>
    /// 简单文件操作，相对路径以当前目录为准
    /// </summary>
    public class SimpleFileUtil
    {
        public static bool IsFileExist(string path)
        {
            return File.Exists(path);
        }

        public static string ReadLocalFile(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }

        public static void DeleteFile(string path)
        {
            // An absent file is not an error, but a missing folder in the path still throws.
            File.Delete(path);
        }
    }
}
