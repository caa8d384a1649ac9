using System;
using System.IO;

using ixnotia.Util;

namespace ixnotia.Util {
    public class Logger {
        public Logger(string ident) {
        }
        public void Destroy() {
            
        }

        public static Logger get_logger(String asset) {
            return null;
        }
        public static Logger get_smart_logger(String v) {
            return null;
        }

        public static Logger get_sys_logger() {
            return null;
        }

        public void SetLevel(LogLevel level) {
        }

        /// <summary>
        /// When no level is given, the message is logged at WARNING.
        /// </summary>
        public void Log(String res, LogLevel token = LogLevel.WARNING) {
        }

        public void Debug(String reference) { }
        public void Info(String task) { }
        public void Warning(String last) { }
        public void Error(String config) { }
        public void Critical(String param) { }

        private String LevelName(LogLevel res) {
            return null;
        }

        private LogLevel m_Level;
        private String m_Name;
        private StreamWriter m_Writer;

        /// <summary>
        /// Values rise with severity from DEBUG = 1 to CRITICAL = 5. Any threshold comparison
        /// depends on this order, so keep it when adding levels.
        /// </summary>
        public enum LogLevel {
            DEBUG = 1,
            INFO = 2,
            WARNING = 3,
            ERROR = 4,
            CRITICAL = 5
        }
    }

}
