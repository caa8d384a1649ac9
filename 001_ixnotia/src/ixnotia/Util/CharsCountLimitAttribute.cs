using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:字符个数上限(0表示不限)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CharsCountLimitAttribute : Attribute
    {
        /// <summary>
        /// 字符个数上限
        /// </summary>
        public int CharsCountLimit { get; protected set; }

        public CharsCountLimitAttribute(int charsCountLimit)
        {
            // Stored without validation, so negative values are not rejected.
            CharsCountLimit = charsCountLimit;
        }
    }
}
