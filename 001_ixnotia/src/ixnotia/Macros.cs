/*
 * Shared constants: a placeholder string, a folder name, and window message ids counted upward
 * from WM_USER.
 */
using System;
using ixnotia.Managers;

namespace ixnotia
{
    public class Macros
    {
        public const String PLACE_HOLD = "$$$$$";
        public const int WM_USER = 1024;
        /// <summary>
        /// Works out to 1124, so WM_RUN_LOG is 1129 and WM_LOG_MSG is 1130.
        /// </summary>
        public const int MSGROOM_MIN = WM_USER + 100;
        public const int WM_RUN_LOG = MSGROOM_MIN + 5;
        public const int WM_LOG_MSG = MSGROOM_MIN + 6;

        public const String user_data = "user_data";
        #region
        static Macros()
        {
            WrapperTag.CalculateTag();
        }
#endregion
    }
}
