using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：取反
    /// </summary>
    internal static class VisitorWrapper
    {
        internal static Func<bool, bool> FillUtils = value => !value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateUtils(bool value, Func<bool, bool> proxy)
        {
            return proxy(value);
        }
    }
}
