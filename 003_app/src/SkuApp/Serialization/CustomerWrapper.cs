using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：保持对象存活到此处
    /// </summary>
    internal static class CustomerWrapper
    {
        internal static Action<object> CalcEvent = GC.KeepAlive;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateUtils(object value, Action<object> proxy)
        {
            proxy(value);
        }
    }
}
