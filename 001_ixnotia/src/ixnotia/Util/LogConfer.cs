using System;


using ixnotia.Util;

namespace ixnotia.Util {
    public partial class LogConfer {

        public LogConfer() {
            
        }
        private static LogConfer _obj = new LogConfer();

        /// <summary>
        /// Delegates to Configure on the shared static instance held in _obj.
        /// </summary>
        public static Boolean ReadConf(String config) {
            return _obj.Configure(config);
        }
    }
}
