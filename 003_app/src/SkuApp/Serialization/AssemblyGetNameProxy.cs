using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：程序集名作程序名
    /// </summary>
    internal static class AssemblyGetNameProxy
    {
        /// <summary>
        /// Only the simple name is returned, without version, culture or key. A null assembly
        /// throws.
        /// </summary>
        internal static Func<Assembly, string> AssemblyGetName = assembly => assembly.GetName().Name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Invoke(Assembly assembly, Func<Assembly, string> proxy)
        {
            return proxy(assembly);
        }
    }
}
