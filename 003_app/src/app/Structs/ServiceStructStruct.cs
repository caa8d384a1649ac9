using System.Runtime.CompilerServices;

namespace app.Structs
{
    /// <summary>
    /// 静态构造函数调用的入口；隐藏字符串只返回由编号生成的替代文本
    /// </summary>
    internal static class ServiceStructStruct
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisableStruct()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillStruct()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveStruct()
        {
        }
        /// <summary>
        /// 返回编号的十进制文本（替代文本，不是原字符串）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CallStruct(int n)
        {
            // Decimal text of the number, e.g. 42 gives "42" and -7 gives "-7"; equal numbers
            // always give equal text.
            return n.ToString();
        }
    }
}
