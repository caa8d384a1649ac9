/*
 * Keeps one file logger per name in a shared registry. get_logger creates or returns it, and
 * get_smart_logger also sets its level from debug mode. Log drops messages below the level and
 * appends the rest as timestamped lines. Each logger owns its append-mode writer, and Destroy
 * removes the logger from the registry before disposing that writer.
 */
using System;
using System.IO;

using ixnotia.Util;

namespace ixnotia.Util {
    public class Logger {
        /// <summary>
        /// 日志写到程序目录下 log\{name}.log (name 为完整路径时写到该路径 + .log)
        /// </summary>
        public Logger(string name) {
            m_Name = name;
            m_Level = LogLevel.DEBUG;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", name + ".log");
            DiskObject.MakeDirIfNeed(Path.GetDirectoryName(path));
            // Append mode keeps lines from earlier runs, and AutoFlush writes each line to disk at
            // once.
            m_Writer = new StreamWriter(path, true) { AutoFlush = true };
        }
        public void Destroy() {
            // Removing the name first means a later get_logger builds a fresh logger on the same
            // file rather than returning this disposed one.
            lock (m_Loggers) {
                m_Loggers.Remove(m_Name);
            }
            lock (m_Writer) {
                m_Writer.Dispose();
            }
        }

        public static Logger get_logger(String name) {
            lock (m_Loggers) {
                Logger log;
                if (!m_Loggers.TryGetValue(name, out log)) {
                    log = new Logger(name);
                    m_Loggers[name] = log;
                }
                return log;
            }
        }
        /// <summary>
        /// 按调试模式设置级别: 调试时记 DEBUG 及以上, 否则 INFO 及以上
        /// </summary>
        public static Logger get_smart_logger(String name) {
            Logger log = get_logger(name);
            // The level is set on the shared instance, so it changes filtering for every holder of
            // this name.
            log.SetLevel(DebugInfo.IsDebugMode() ? LogLevel.DEBUG : LogLevel.INFO);
            return log;
        }

        public static Logger get_sys_logger() {
            return get_logger("sys");
        }

        public void SetLevel(LogLevel level) {
            m_Level = level;
        }

        public void Log(String message, LogLevel level = LogLevel.WARNING) {
            // Levels compare by their numbers. At INFO (2) a Debug call (1) returns here, while
            // Warning (3) is written.
            if (level < m_Level)
                return;
            // Locking the writer keeps lines from concurrent threads whole.
            lock (m_Writer) {
                m_Writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}: {3}", DateTime.Now, LevelName(level), m_Name, message);
            }
        }

        public void Debug(String message) { Log(message, LogLevel.DEBUG); }
        public void Info(String message) { Log(message, LogLevel.INFO); }
        public void Warning(String message) { Log(message, LogLevel.WARNING); }
        public void Error(String message) { Log(message, LogLevel.ERROR); }
        public void Critical(String message) { Log(message, LogLevel.CRITICAL); }

        private String LevelName(LogLevel level) {
            return level.ToString();
        }

        private static readonly System.Collections.Generic.Dictionary<String, Logger> m_Loggers = new System.Collections.Generic.Dictionary<String, Logger>();

        private LogLevel m_Level;
        private String m_Name;
        private StreamWriter m_Writer;

        public enum LogLevel {
            DEBUG = 1,
            INFO = 2,
            WARNING = 3,
            ERROR = 4,
            CRITICAL = 5
        }
    }

}
