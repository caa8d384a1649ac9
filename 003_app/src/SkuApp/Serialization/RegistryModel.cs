using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：由类型句柄取得类型
    /// </summary>
    internal static class RegistryModel
    {
        internal static Func<RuntimeTypeHandle, Type> DisableCollection = Type.GetTypeFromHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type CreateUtils(RuntimeTypeHandle handle, Func<RuntimeTypeHandle, Type> proxy)
        {
            return proxy(handle);
        }
    }
}
