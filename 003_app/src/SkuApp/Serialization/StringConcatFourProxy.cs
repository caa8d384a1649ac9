using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：连接四个字符串
    /// </summary>
    internal static class StringConcatFourProxy
    {
        internal static Func<string, string, string, string, string> StringConcat = string.Concat;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Invoke(string first, string second, string third, string fourth, Func<string, string, string, string, string> proxy)
        {
            // string.Concat treats null as empty. For example, ("a", null, "b", "c") gives "abc".
            return proxy(first, second, third, fourth);
        }
    }
}
