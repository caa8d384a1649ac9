using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：写调试信息(信息、类别)
    /// </summary>
    internal static class IssuerWrapper
    {
        internal static Action<string, string> ForgotWrapper = (message, category) => Debug.WriteLine(message, category);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateUtils(string message, string category, Action<string, string> proxy)
        {
            proxy(message, category);
        }
    }
}
