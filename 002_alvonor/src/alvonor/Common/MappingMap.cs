using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace alvonor.Common
{
    /// <summary>
    /// 按类型缓存的映射信息
    /// </summary>
    public static class MappingMap
    {
        private static ConcurrentDictionary<Type, MappingInfo> m_Cache = new ConcurrentDictionary<Type, MappingInfo>();

        /// <summary>
        /// 取得类型 T 的映射信息：主键取类上 PrimaryKey 特性的名称，不可读写或标记 IgnoreDataMember 的属性不入库
        /// </summary>
        public static MappingInfo GetParsedMappingCache<T>()
        {
            // GetOrAdd may run the factory more than once under a race, but only one result is
            // stored and returned to every caller.
            return m_Cache.GetOrAdd(typeof(T), t =>
            {
                MappingInfo info = new MappingInfo();
                info.Properties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToArray();
                // Matched by type name rather than by type, so an attribute named
                // PrimaryKeyAttribute from any namespace counts.
                CustomAttributeData pk = t.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType.Name == "PrimaryKeyAttribute" && a.ConstructorArguments.Count > 0);
                info.PrimaryKey = pk?.ConstructorArguments[0].Value as string;
                // Ignored properties stay in Properties. Only their names go into IgnoredNames.
                foreach (PropertyInfo p in info.Properties.Where(p => !p.CanRead || !p.CanWrite || p.IsDefined(typeof(IgnoreDataMemberAttribute), true)))
                    info.IgnoredNames.Add(p.Name);
                return info;
            });
        }
    }
}
