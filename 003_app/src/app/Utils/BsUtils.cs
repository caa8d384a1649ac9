namespace app.Utils
{
    public class BsUtils
    {
        /// <summary>
        /// 添加状态日志：运行日志页的行按颜色显示在日志框，再写入以页面名为前缀的系统日志，RED记为警告
        /// </summary>
        /// <param name="key">页面名</param>
        /// <param name="msg">日志内容</param>
        /// <param name="color">颜色名：BLACK/RED/GREEN</param>
        /// <param name="writeLog">是否写入日志</param>
        public static void AddStatusLog(string key, string msg, string color = "BLACK", bool writeLog = true)
        {
            // Only the run-log page shows the line, and only while that page exists; other keys
            // reach the system log alone.
            if (key == FrmMain.XPageNameSpace.Name_运行日志)
                SubFormRunLog.CurrentPage?.AddLog(msg, color);
            // With writeLog false the line can still appear on the run-log page.
            if (!writeLog)
                return;
            if (color == "RED")
                AppLog.SystemLog.Warn("[" + key + "] " + msg);
            else
                AppLog.SystemLog.Info("[" + key + "] " + msg);
        }
    }
}
