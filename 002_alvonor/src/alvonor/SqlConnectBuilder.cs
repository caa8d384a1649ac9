/*
 * Produces an SQL Server connection string from a server name and a default database, using either
 * integrated security or a user and password. Pooling is turned off, and ToString returns the same
 * string.
 */
using System;
using System.Data.SqlClient;

namespace alvonor
{
    [Serializable]
    public class SqlConnectBuilder
    {
        /// <summary>
        /// Server地址
        /// </summary>
        public string ServerName
        {
            get; set;
        }

        /// <summary>
        /// 数据库名
        /// </summary>
        public string DefaultDBName
        {
            get; set;
        }

        /// <summary>
        /// 集成验证
        /// </summary>
        public bool IntegratedSecurity
        {
            get; set;
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string User
        {
            get; set;
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get; set;
        }

        /// <summary>
        /// 生成连接语句
        /// </summary>
        /// <returns></returns>
        public string GetConnectString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = ServerName;
            builder.InitialCatalog = DefaultDBName;
            builder.IntegratedSecurity = IntegratedSecurity;
            // User and Password are copied only when integrated security is off. Otherwise they
            // are ignored, even if they are set.
            if (IntegratedSecurity == false)
            {
                builder.UserID = this.User;
                builder.Password = this.Password;
            }
            // Pooling is always disabled, so every connection opened with this string opens a new
            // physical connection.
            builder.Pooling = false;
            return builder.ConnectionString;
        }

        /// <summary>
        /// OutPut
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // When integrated security is off, the returned string includes the password.
            return GetConnectString();
        }
    }
}
