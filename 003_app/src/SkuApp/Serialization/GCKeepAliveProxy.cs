using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：保持对象存活到此处
    /// </summary>
    internal static class GCKeepAliveProxy
    {
        internal static Action<object> GCKeepAlive = GC.KeepAlive;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke(object value, Action<object> proxy)
        {
            // With the default delegate, the object stays reachable at least until this call.
            proxy(value);
        }
    }
}
