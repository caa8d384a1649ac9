using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：静态构造函数调用的入口
    /// </summary>
    internal static class ProducerPageSerializer
    {
        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelIssuer()
        {
        }
    }
}
