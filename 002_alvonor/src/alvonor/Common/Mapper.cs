using System.Runtime.CompilerServices;

namespace alvonor.Common
{
    /// <summary>
    /// 静态构造函数调用的入口
    /// </summary>
    internal static class Mapper
    {
        /// <summary>
        /// These entry points have empty bodies. The static constructors that call them rely on
        /// them not throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ComputeTokenizer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchTokenizer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CustomizeTokenizer()
        {
        }
    }
}
