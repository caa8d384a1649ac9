using ixnotia;

namespace alvonor
{
    /// <summary>
    /// 备份数据库
    /// </summary>
    public class SqlBackupHelper
    {
        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="v">完整的连接字符串</param>
        /// <param name="ivk">要备份的数据库名</param>
        /// <param name="c">备份完成后保存位置</param>
        /// <returns></returns>
        public static bool DoBackup(string v, string ivk, string c)
        {
            return true;
        }

        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="spec">完整的连接字符串</param>
        /// <param name="connection">要备份的数据库名</param>
        /// <param name="serv">备份文件存储位置</param>
        /// <returns></returns>
        public static bool DoRestore(string spec, string connection, string serv)
        {
            return true;
        }

        /// <summary>
        /// 备份日志
        /// </summary>
        /// <param name="def">完整的连接字符串</param>
        /// <param name="visitor">备份文件存储位置</param>
        /// <returns></returns>
        public static bool DoZipLog(string def, string visitor)
        {
            return true;
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="param">完整的连接字符串</param>
        /// <param name="second">文件名和内部逻辑名映射</param>
        /// <param name="rule">备份文件存储位置</param>
        /// <returns></returns>
        public static bool DoModifyLogicName(string param, string second, string rule)
        {
            return true;
        }
    }
}
