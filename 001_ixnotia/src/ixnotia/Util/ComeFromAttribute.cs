using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:来自于什么表
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFromAttribute : Attribute
    {
        /// <summary>
        /// 来源表名
        /// </summary>
        public string ComeFrom { get; protected set; }

        public ComeFromAttribute(string comeFrom)
        {
            // Stored as given. Null or empty names are not rejected.
            ComeFrom = comeFrom;
        }
    }
}
