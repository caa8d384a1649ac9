using System.Runtime.CompilerServices;

namespace alvonor.Common
{
    /// <summary>
    /// 静态构造函数调用的入口
    /// </summary>
    internal static class PredicateTokenizer
    {
        /// <summary>
        /// NoInlining keeps this empty method a real call that the JIT cannot fold into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetAuthentication()
        {
        }
    }
}
