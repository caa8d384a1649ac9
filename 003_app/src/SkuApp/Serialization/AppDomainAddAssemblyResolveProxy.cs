using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：注册程序集解析事件
    /// </summary>
    internal static class AppDomainAddAssemblyResolveProxy
    {
        /// <summary>
        /// The field can be reassigned. Invoke calls whichever delegate it is given, not this
        /// field.
        /// </summary>
        internal static Action<AppDomain, ResolveEventHandler> AppDomainAddAssemblyResolve = (domain, handler) => domain.AssemblyResolve += handler;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke(AppDomain domain, ResolveEventHandler handler, Action<AppDomain, ResolveEventHandler> proxy)
        {
            proxy(domain, handler);
        }
    }
}
