using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：取程序集
    /// </summary>
    internal static class WorkerWrapper
    {
        internal static Func<Assembly> CreateWrapper = Assembly.GetEntryAssembly;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Assembly CreateUtils(Func<Assembly> proxy)
        {
            return proxy();
        }
    }
}
