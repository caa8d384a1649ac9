using System;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ixnotia.Util
{
    /// <summary>
    /// 配置文件读写
    /// </summary>
    public class ConnFileManager
    {
        public static readonly ConnFileManager Shared = new ConnFileManager();

        /// <summary>
        /// 读取 UTF-8 的 JSON 文件
        /// </summary>
        public JToken ReadJson(string path)
        {
            // Exceptions are not caught. A missing file throws FileNotFoundException, and invalid
            // JSON throws JsonReaderException.
            return JToken.Parse(File.ReadAllText(path, Encoding.UTF8));
        }

        /// <summary>
        /// 写入文本（需要时建立目录），失败返回 false
        /// </summary>
        public static bool WriteText(string path, string text)
        {
            try
            {
                // The path goes through GetFullPath first so that a bare file name still gives a
                // directory. CreateDirectory does nothing if the directory exists.
                var dir = Path.GetDirectoryName(Path.GetFullPath(path));
                Directory.CreateDirectory(dir);
                File.WriteAllText(path, text, Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                // Every failure, including a bad path, becomes false, and the exception details
                // are dropped.
                return false;
            }
        }
    }
}
