using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：取反
    /// </summary>
    internal static class LogicalNotProxy
    {
        internal static Func<bool, bool> LogicalNot = value => !value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Invoke(bool value, Func<bool, bool> proxy)
        {
            // The result is whatever the passed delegate returns. The field holds plain negation.
            return proxy(value);
        }
    }
}
