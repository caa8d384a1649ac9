/*
 * Holds compile-time string constants for the updater: the executable name, its update file and
 * the extension used for its lock files. The static constructor calls
 * ServiceStructStruct.DisableStruct and then the empty PostAttribute.
 */
using app.Structs;

namespace app
{
    /// <summary>
    /// 应用程序常量配置类
    /// </summary>
    public class AppConst
    {
        #region 升级程序
        /// <summary>
        /// 升级程序主程序路径
        /// </summary>
        public const string UPDATE_APP_PATH = "Update.exe";

        /// <summary>
        /// 升级程序升级文件
        /// </summary>
        public const string AGENT_SO_FILE = "agent.so";

        /// <summary>
        /// 升级程序升级文件用到的私有文件扩展名
        /// </summary>
        public const string FILE_LOCK_EXT = "lock.ext";
        #endregion

        private static AppConst InvokeAttribute;

        /// <summary>
        /// Reading a const field does not run this constructor, because the value is inlined at
        /// compile time; only a call to one of the static methods triggers it.
        /// </summary>
        static AppConst()
        {
            ServiceStructStruct.DisableStruct();
            PostAttribute();
        }

        internal static void RemoveAttribute()
        {
        }

        internal static bool OrderAttribute()
        {
            return true;
        }

        internal static AppConst RateAttribute()
        {
            return null;
        }

        internal static void PostAttribute()
        {
        }
    }
}
