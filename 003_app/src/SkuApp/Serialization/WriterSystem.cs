using System;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：取当前应用程序域
    /// </summary>
    internal static class WriterSystem
    {
        internal static Func<AppDomain> VerifyEvent = () => AppDomain.CurrentDomain;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppDomain CreateUtils(Func<AppDomain> proxy)
        {
            return proxy();
        }
    }
}
