/*
 * Answers yes/no configuration questions by checking whether named marker files exist in the
 * application's base directory. Each public check passes one LockFileNameSpace constant to the
 * shared private ExistLock. Adding a new switch therefore needs a constant and a matching wrapper.
 */
using System.Windows.Forms; // Form
using log4net; // ILog

namespace ixnotia.Util
{
    /// <summary>
    /// 锁文件帮助类(用于配置)
    /// </summary>
    public class LockFileHelper
    {
        #region 1.LockNoVer
        /// <summary>
        /// 是否有 锁定无版本模块
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockNoVer()
        {
            return ExistLock(LockFileNameSpace.LockNoVer);
        }
        #endregion

        #region 2.LockDebugFile
        /// <summary>
        /// 是否有 Debug预警
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockDebug()
        {
            return ExistLock(LockFileNameSpace.LockDebugFile);
        }
        #endregion
        
        #region 3.LockDelLic
        /// <summary>
        /// 是否有 授权和包过期，全面提示被屏蔽
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockDelLic()
        {
            return ExistLock(LockFileNameSpace.LockDelLic);
        }
        #endregion

        #region 4.LockTuiGuang
        /// <summary>
        /// 是否有 锁定服务器版本
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockTuiGuang()
        {
            return ExistLock(LockFileNameSpace.LockTuiGuang);
        }
        #endregion

        #region 5.LockExitFile
        /// <summary>
        /// 是否有 授权不删除
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockExit()
        {
            return ExistLock(LockFileNameSpace.LockExitFile);
        }
        #endregion

        /// <summary>
        /// 程序目录下是否有该锁文件
        /// </summary>
        private static bool ExistLock(string lockFile)
        {
            // The path is resolved against the application's base directory, not the working
            // directory, so the answer does not depend on where the process was started. For
            // example, "lock.debug" is looked up as BaseDirectory\lock.debug. Only the file's
            // existence counts, and its contents are never read. File.Exists returns false instead
            // of throwing when the file is missing or cannot be checked.
            return System.IO.File.Exists(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, lockFile));
        }
    }
}
