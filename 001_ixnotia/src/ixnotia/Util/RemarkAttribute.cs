/*
 * Marks a property with a remark string, such as an old name kept for compatibility with a newer
 * interface. The constructor stores its argument, and the setter is protected, so the remark is
 * read-only to outside code.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 自定义属性:标注(旧名称，以便与新接口兼容)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RemarkAttribute : Attribute
    {
        /// <summary>
        /// 标注
        /// </summary>
        private string _remark = null;
        public string Remark
        {
            get
            {
                return _remark;
            }
            protected set
            {
                _remark = value;
            }
        } // 标注。

        /// <summary>
        /// 带参构造函数(类型是string)
        /// </summary>
        /// <param name="spec">需要初始化的值</param>
        public RemarkAttribute(string spec)
        {
            Remark = spec;
        }
    }
}
