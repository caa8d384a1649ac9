using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：程序级的无参调用：退出、启用视觉样式
    /// </summary>
    internal static class DicWrapper
    {
        internal static Action MapEvent = Application.Exit;
        internal static Action ListEvent = Application.EnableVisualStyles;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateUtils(Action proxy)
        {
            proxy();
        }
    }
}
