using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：连接两个字符串
    /// </summary>
    internal static class ListWrapper
    {
        internal static Func<string, string, string> ComputeWrapper = string.Concat;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CreateUtils(string first, string second, Func<string, string, string> proxy)
        {
            return proxy(first, second);
        }
    }
}
