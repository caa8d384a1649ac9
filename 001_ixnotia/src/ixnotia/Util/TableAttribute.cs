using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:对应的表名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string Table { get; protected set; }

        public TableAttribute(string table)
        {
            // Stored as given. Null or empty table names are not rejected here.
            Table = table;
        }
    }
}
