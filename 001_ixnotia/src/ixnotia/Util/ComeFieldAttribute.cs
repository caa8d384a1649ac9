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
                // Always null regardless of the constructor argument; the stored field is never
                // read here.
                return null; // 依赖于什么字段，用什么字段
            }
            protected set
            {
            }
        }// 依赖于什么字段，用什么字段。

        /// <summary>
        /// The init value is not stored, so ComeField stays null.
        /// </summary>
        public ComeFieldAttribute(string init)
        {
        }
    }
}
