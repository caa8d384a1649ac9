using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：取当前应用程序域
    /// </summary>
    internal static class AppDomainCurrentDomainProxy
    {
        /// <summary>
        /// The lambda runs at each call, so it returns the domain that is current at that moment.
        /// </summary>
        internal static Func<AppDomain> AppDomainCurrentDomain = () => AppDomain.CurrentDomain;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppDomain Invoke(Func<AppDomain> proxy)
        {
            return proxy();
        }
    }
}
