/*
 * Marks a property with one flag saying whether it has a new name. The flag starts as false, and
 * the constructor replaces it with its argument.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:是否有新名称
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class HasNewNameAttribute : Attribute
    {
        /// <summary>
        /// 是否有新名称
        /// </summary>
        private bool _hasNewName = false;
        public bool HasNewName
        {
            get
            {
                return _hasNewName;
            }
            // The setter is protected, so code that inspects the attribute can read the flag but
            // cannot change it.
            protected set
            {
                _hasNewName = value;
            }
        } // 是否有新名称。

        /// <summary>
        /// 带参构造函数(类型是bool)
        /// </summary>
        /// <param name="forcelast">默认值</param>
        public HasNewNameAttribute(bool forcelast)
        {
            HasNewName = forcelast;
        }
    }
}
