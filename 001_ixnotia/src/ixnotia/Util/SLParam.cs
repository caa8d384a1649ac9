using System.Runtime.InteropServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 以消息发送的字符串参数
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SLParam
    {
        /// <summary>
        /// With CharSet.Unicode, this field marshals as a UTF-16 string pointer.
        /// </summary>
        public string Data;
    }
}
