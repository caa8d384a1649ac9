using System.Windows.Forms;
using log4net;

namespace ixnotia.Util
{
    /// <summary>
    /// 锁文件命名空间（封装了）
    /// </summary>
    public class LockFileNameSpace
    {
        #region 1.从0到1:锁文件列表
        /// <summary>
        /// 锁文件:锁Debug预警
        /// </summary>
        public const string LockDebugFile = "lock.debug"; // 锁Debug预警
        /// <summary>
        /// 锁文件:锁定服务器版本
        /// </summary>
        public const string LockTuiGuang = "lock.tui"; // 锁定服务器版本

        /// <summary>
        /// 锁文件:锁授权和包过期，全面提示
        /// </summary>
        public const string LockDelLic = "lock.dellic"; // 锁授权和包过期，全面提示被屏蔽

        /// <summary>
        /// 锁文件:授权不删除
        /// </summary>
        public const string LockExitFile = "lock.exit"; // 锁授权不删除

        /// <summary>
        /// 锁文件:锁定无版本模块
        /// </summary>
        public const string LockNoVer = "lock.nover"; // 锁定无版本模块
        #endregion

    }
}
