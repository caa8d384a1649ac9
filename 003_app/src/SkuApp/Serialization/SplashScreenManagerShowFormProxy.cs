using System;
using DevExpress.XtraSplashScreen;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：显示启动画面
    /// </summary>
    internal static class SplashScreenManagerShowFormProxy
    {
        internal static Action<Type> SplashScreenManagerShowForm = SplashScreenManager.ShowForm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke(Type type, Action<Type> proxy)
        {
            // The field binds the ShowForm overload that takes only the splash form's Type.
            proxy(type);
        }
    }
}
