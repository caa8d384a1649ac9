using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：连接两个字符串
    /// </summary>
    internal static class StringConcatTwoProxy
    {
        internal static Func<string, string, string> StringConcat = string.Concat;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Invoke(string first, string second, Func<string, string, string> proxy)
        {
            // string.Concat treats null as empty, so ("a", null) gives "a", and two nulls give an
            // empty string.
            return proxy(first, second);
        }
    }
}
