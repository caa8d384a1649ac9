using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：显示消息框
    /// </summary>
    internal static class MessageBoxShowProxy
    {
        internal static Func<string, DialogResult> MessageBoxShow = MessageBox.Show;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult Invoke(string text, Func<string, DialogResult> proxy)
        {
            // This blocks until the box is closed. The one-argument overload shows an OK button
            // and no caption.
            return proxy(text);
        }
    }
}
