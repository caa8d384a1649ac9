using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:字符数上限(0为不限)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CharsCountLimitAttribute : Attribute
    {
        /// <summary>
        /// 字符数上限
        /// </summary>
        public int CharsCountLimit { get; protected set; }

        public CharsCountLimitAttribute(int charsCountLimit)
        {
            CharsCountLimit = charsCountLimit;
        }
    }
}
