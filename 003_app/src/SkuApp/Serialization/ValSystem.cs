using System;
using DevExpress.XtraSplashScreen;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：显示启动画面
    /// </summary>
    internal static class ValSystem
    {
        internal static Action<Type> SetEvent = SplashScreenManager.ShowForm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateUtils(Type type, Action<Type> proxy)
        {
            proxy(type);
        }
    }
}
