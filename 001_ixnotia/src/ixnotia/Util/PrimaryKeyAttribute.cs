using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:主键字段名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        /// <summary>
        /// 主键字段名
        /// </summary>
        public string PrimaryKey { get; protected set; }

        public PrimaryKeyAttribute(string primaryKey)
        {
            // MappingMap reads this through attribute data. A null name falls back to ID in
            // BQuery.
            PrimaryKey = primaryKey;
        }
    }
}
