/*
 * Builds a MySQL connection string from its properties. Each property is appended only when it is
 * set, as a key=value pair ended by a semicolon, in the fixed order Server, Port, Database, Uid,
 * Pwd, Charset.
 */
using System.Data.SqlClient;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Linq;
using System.Text;


namespace alvonor
{
    /// <summary>
    /// MySql数据库连接构造对象
    /// </summary>
    public class MySqlConnectBuilder
    {
        /// <summary>
        /// IP地址或者服务名
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// 端口号
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// 数据库名
        /// </summary>
        public string DataBaseName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Sql密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 字符集
        /// </summary>
        public string Charset { get; set; }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns></returns>
        public string GetConnectString()
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(this.Host))
            {
                sb.Append("Server=" + this.Host + ";");
            }
            // Port counts as set only when it is greater than zero, so the default of 0 leaves the
            // Port key out entirely.
            if (this.Port > 0)
            {
                sb.Append("Port=" + this.Port + ";");
            }
            if (!string.IsNullOrEmpty(this.DataBaseName))
            {
                sb.Append("Database=" + this.DataBaseName + ";");
            }
            if (!string.IsNullOrEmpty(this.UserName))
            {
                sb.Append("Uid=" + this.UserName + ";");
            }
            if (!string.IsNullOrEmpty(this.Password))
            {
                sb.Append("Pwd=" + this.Password + ";");
            }
            if (!string.IsNullOrEmpty(this.Charset))
            {
                sb.Append("Charset=" + this.Charset + ";");
            }
            // These two settings are always appended last, without a trailing semicolon. With only
            // Host "db" and Port 3306 set, the result is "Server=db;Port=3306;pooling=false;Allow
            // User Variables=True".
            sb.Append("pooling=false;Allow User Variables=True");
            return sb.ToString();
        }
    }
}
