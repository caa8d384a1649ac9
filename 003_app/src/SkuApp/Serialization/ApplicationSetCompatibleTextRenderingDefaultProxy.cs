using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：设置默认文本呈现方式
    /// </summary>
    internal static class ApplicationSetCompatibleTextRenderingDefaultProxy
    {
        internal static Action<bool> ApplicationSetCompatibleTextRenderingDefault = Application.SetCompatibleTextRenderingDefault;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke(bool value, Action<bool> proxy)
        {
            // With the default delegate, this must run before the first window is created, or it
            // throws.
            proxy(value);
        }
    }
}
