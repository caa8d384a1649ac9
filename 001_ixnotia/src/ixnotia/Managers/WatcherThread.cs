using System;
using System.Runtime.CompilerServices;

namespace ixnotia.Managers
{
    /// <summary>
    /// 代理调用：由类型句柄取得类型
    /// </summary>
    internal static class WatcherThread
    {
        /// <summary>
        /// The default delegate. ViewMerchant calls the delegate passed to it, not this field.
        /// </summary>
        internal static Func<RuntimeTypeHandle, Type> ConnectMerchant = Type.GetTypeFromHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ViewMerchant(RuntimeTypeHandle handle, Func<RuntimeTypeHandle, Type> proxy)
        {
            return proxy(handle);
        }
    }
}
