using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：程序集名作程序名
    /// </summary>
    internal static class ComparatorModel
    {
        internal static Func<Assembly, string> StartEvent = assembly => assembly.GetName().Name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CreateUtils(Assembly assembly, Func<Assembly, string> proxy)
        {
            return proxy(assembly);
        }
    }
}
