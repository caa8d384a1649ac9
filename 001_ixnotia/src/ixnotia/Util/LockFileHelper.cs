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
            // Always true in this form; the presence of the marker file is not checked.
            return true;
        }
        #endregion

        #region 2.LockDebugFile
        /// <summary>
        /// 是否有 Debug预警
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockDebug()
        {
            // Always true, so any code gated on the debug marker behaves as if the marker exists.
            return true;
        }
        #endregion
        
        #region 3.LockDelLic
        /// <summary>
        /// 是否有 授权和包过期，全面提示被屏蔽
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockDelLic()
        {
            // Always true, so code gated on this marker treats licence and package expiry prompts
            // as switched off.
            return true;
        }
        #endregion

        #region 4.LockTuiGuang
        /// <summary>
        /// 是否有 锁定服务器版本
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockTuiGuang()
        {
            // Always true whether or not the server-version marker file exists.
            return true;
        }
        #endregion

        #region 5.LockExitFile
        /// <summary>
        /// 是否有 授权不删除
        /// </summary>
        /// <returns></returns>
        public static bool ExistLockExit()
        {
            // Always true, so code gated on this marker treats the licence as kept.
            return true;
        }
        #endregion
    }
}
