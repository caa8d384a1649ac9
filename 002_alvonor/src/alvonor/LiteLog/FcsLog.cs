using System;

namespace alvonor.LiteLog
{
    /// <summary>
    /// 数据访问日志
    /// </summary>
    public static class FcsLog
    {
        /// <summary>
        /// 写一行日志
        /// </summary>
        public static void AddLiteLog(string text)
        {
            // Each line starts with local time to the second and goes to whatever Trace listeners
            // are configured.
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text);
        }
    }
}
