using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：程序级的无参调用：退出、启用视觉样式
    /// </summary>
    internal static class ApplicationActionProxy
    {
        /// <summary>
        /// Both fields are assignable delegates. Invoke runs only the one that is passed to it.
        /// </summary>
        internal static Action ApplicationExit = Application.Exit;
        internal static Action ApplicationEnableVisualStyles = Application.EnableVisualStyles;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke(Action proxy)
        {
            proxy();
        }
    }
}
