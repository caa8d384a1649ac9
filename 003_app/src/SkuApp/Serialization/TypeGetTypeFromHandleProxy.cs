using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：由类型句柄取得类型
    /// </summary>
    internal static class TypeGetTypeFromHandleProxy
    {
        internal static Func<RuntimeTypeHandle, Type> TypeGetTypeFromHandle = Type.GetTypeFromHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type Invoke(RuntimeTypeHandle handle, Func<RuntimeTypeHandle, Type> proxy)
        {
            // With the default delegate, a default handle gives null instead of throwing.
            return proxy(handle);
        }
    }
}
