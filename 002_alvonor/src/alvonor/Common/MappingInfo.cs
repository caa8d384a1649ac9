using System.Collections.Generic;
using System.Reflection;

namespace alvonor.Common
{
    /// <summary>
    /// 一个模型类型的映射信息：主键名、入库的属性、不入库的属性名
    /// </summary>
    public class MappingInfo
    {
        /// <summary>
        /// Null means no PrimaryKey attribute was found. BQuery then uses ID.
        /// </summary>
        public string PrimaryKey;
        public PropertyInfo[] Properties;
        /// <summary>
        /// Starts empty so that Contains never meets null.
        /// </summary>
        public HashSet<string> IgnoredNames = new HashSet<string>();
    }
}
