/*
 * Marks a property with the name of the field it depends on or takes its value from. The name is
 * supplied through the constructor.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:依赖于什么字段，用什么字段
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFieldAttribute : Attribute
    {
        private string _comeField; // 依赖于什么字段，用什么字段
        public string ComeField
        {
            get
            {   
                return _comeField; // 依赖于什么字段，用什么字段
            }
            // The setter is protected, so code outside the class can read the name, but only the
            // constructor or a subclass can change it.
            protected set
            {
                _comeField = value;
            }
        }// 依赖于什么字段，用什么字段。

        public ComeFieldAttribute(string comeField)
        {
            ComeField = comeField;
        }
    }
}
