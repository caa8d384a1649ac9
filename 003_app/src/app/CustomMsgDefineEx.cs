/*
 * Adds window message ids to the inherited set; WelcomeHelper sends WM_WELCOME_MSG and
 * WM_WELCOME_VERSION.
 */
using ixnotia.Util;

namespace app
{
    public class CustomMsgDefineEx : CustomMsgDefine
    {
        public const int WM_STATUS_LOG = 1625;
        public const int WM_WELCOME_MSG = 1626;
        public const int WM_WELCOME_VERSION = 1627;
        public const int WM_LOAD_FINISHED = 1825;
        public const int WM_SHOWN_FINISHED = 1826;
    }
}
