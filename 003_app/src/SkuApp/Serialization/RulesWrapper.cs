using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SkuApp.Serialization
{
    /// <summary>
    /// 代理调用：设置默认文本呈现方式
    /// </summary>
    internal static class RulesWrapper
    {
        internal static Action<bool> CollectEvent = Application.SetCompatibleTextRenderingDefault;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateUtils(bool value, Action<bool> proxy)
        {
            proxy(value);
        }
    }
}
