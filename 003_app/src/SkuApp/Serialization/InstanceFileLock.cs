using System.IO;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 单实例锁：Mono 的命名互斥体只在本进程内可见，另以临时目录中同名文件的区域锁判断别的进程，进程结束即释放
    /// </summary>
    internal static class InstanceFileLock
    {
        static FileStream s_file;

        /// <summary>
        /// 取得锁返回true；另一个进程持有时返回false
        /// </summary>
        internal static bool Hold(string name)
        {
            // OpenOrCreate with shared access lets every instance open the file, so only the
            // one-byte lock decides which instance wins.
            FileStream file = new FileStream(Path.Combine(Path.GetTempPath(), name + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                file.Lock(0, 1);
            }
            catch (IOException)
            {
                file.Dispose();
                return false;
            }
            // The stream is kept in a static field, so the lock lasts until the process ends.
            s_file = file;
            return true;
        }
    }
}
