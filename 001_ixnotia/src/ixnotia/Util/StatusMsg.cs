using System.Runtime.InteropServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 状态栏消息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct StatusMsg
    {
        public string Text;
        public string Color;
        /// <summary>
        /// In this sequential layout, bool marshals as a 4-byte Win32 BOOL.
        /// </summary>
        public bool IsDoubleLine;
    }
}
