using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：运行主窗体的消息循环
    /// </summary>
    internal static class ApplicationRunProxy
    {
        internal static Action<Form> ApplicationRun = Application.Run;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke(Form form, Action<Form> proxy)
        {
            // With Application.Run passed in, this blocks until the form closes.
            proxy(form);
        }
    }
}
