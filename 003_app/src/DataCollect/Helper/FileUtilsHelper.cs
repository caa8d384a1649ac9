using System.IO;

namespace DataCollect.Helper
{
    public class FileUtilsHelper
    {
        /// <summary>
        /// 创建文件夹(已存在时不变)
        /// </summary>
        public void CreateDir(string path)
        {
            // Missing parent folders are created too. An existing folder is left as it is and
            // raises no error.
            Directory.CreateDirectory(path);
        }
    }
}
