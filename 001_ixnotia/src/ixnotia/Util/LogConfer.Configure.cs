using System;
using System.IO;

namespace ixnotia.Util {
    public partial class LogConfer {
        /// <summary>
        /// 从配置文件初始化 log4net；文件不存在时返回 false
        /// </summary>
        public Boolean Configure(String config) {
            // True only means the file existed. It does not report whether log4net accepted the
            // contents.
            if (!File.Exists(config)) {
                return false;
            }
            log4net.Config.XmlConfigurator.Configure(new FileInfo(config));
            return true;
        }
    }
}
