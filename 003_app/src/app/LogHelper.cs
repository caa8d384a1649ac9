/*
 * Sends log text to the welcome window through WelcomeHelper in a chosen color, and writes errors
 * to AppLog.ErrorLog.
 */
using System.Drawing;

namespace app
{
    public class LogHelper
    {
        public static void AddLog(string info, string color = "BLACK")
        {
            // Only the exact, case-sensitive string "BLACK" gives black; anything else, such as
            // "red", shows maroon.
            WelcomeHelper.SendWelcomeMsg(info, color == "BLACK" ? Color.Black : Color.Maroon);
        }

        public static void AddLog(string info, Color color)
        {
            WelcomeHelper.SendWelcomeMsg(info, color);
        }

        /// <summary>
        /// 写入错误日志
        /// </summary>
        public static void LogError(string info)
        {
            AppLog.ErrorLog.Error(info);
        }

        public static void AddRedLog(string info)
        {
            WelcomeHelper.SendWelcomeMsg(info, Color.FromArgb(0xff, 0xee, 0x55, 0x55));
        }
    }
}
