using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：显示消息框
    /// </summary>
    internal static class ReaderSystem
    {
        internal static Func<string, DialogResult> ConnectEvent = MessageBox.Show;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult CreateUtils(string text, Func<string, DialogResult> proxy)
        {
            return proxy(text);
        }
    }
}
