using System.Runtime.CompilerServices;

namespace ixnotia.Managers
{
    /// <summary>
    /// 静态构造函数调用的标签入口；隐藏字符串只返回由编号生成的替代文本
    /// </summary>
    internal static class WrapperTag
    {
        /// <summary>
        /// The three tag methods have empty bodies. Calling them has no effect beyond the call
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalculateTag()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopTag()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelTag()
        {
        }
        /// <summary>
        /// 返回编号的十进制文本（替代文本，不是原字符串）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComputeTag(int n)
        {
            // Uses the current culture. For example, 42 gives "42".
            return n.ToString();
        }
    }
}
