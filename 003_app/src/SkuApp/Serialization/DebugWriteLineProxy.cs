using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：写调试信息(信息、类别)
    /// </summary>
    internal static class DebugWriteLineProxy
    {
        /// <summary>
        /// Debug.WriteLine is compiled only when DEBUG is defined. Without it, this lambda does
        /// nothing.
        /// </summary>
        internal static Action<string, string> DebugWriteLine = (message, category) => Debug.WriteLine(message, category);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke(string message, string category, Action<string, string> proxy)
        {
            proxy(message, category);
        }
    }
}
