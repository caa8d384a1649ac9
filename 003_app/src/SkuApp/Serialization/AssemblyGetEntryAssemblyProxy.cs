using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：取程序集
    /// </summary>
    internal static class AssemblyGetEntryAssemblyProxy
    {
        internal static Func<Assembly> AssemblyGetEntryAssembly = Assembly.GetEntryAssembly;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Assembly Invoke(Func<Assembly> proxy)
        {
            // With the default delegate, the result can be null when the process was not started
            // from a managed executable.
            return proxy();
        }
    }
}
