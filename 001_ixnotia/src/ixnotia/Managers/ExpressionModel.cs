using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ixnotia.Managers
{
    /// <summary>
    /// 代理调用：取得程序集的名称
    /// </summary>
    internal static class ExpressionModel
    {
        /// <summary>
        /// The default returns the AssemblyName boxed as object, so callers must cast it back.
        /// </summary>
        internal static Func<Assembly, object> ResetPrototype = a => a.GetName();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ViewMerchant(Assembly assembly, Func<Assembly, object> proxy)
        {
            return proxy(assembly);
        }
    }
}
