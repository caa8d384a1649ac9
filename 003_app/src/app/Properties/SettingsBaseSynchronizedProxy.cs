using System;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace app.Properties
{
    /// <summary>
    /// 代理调用：取线程安全的设置对象
    /// </summary>
    internal static class SettingsBaseSynchronizedProxy
    {
        internal static Func<SettingsBase, SettingsBase> SettingsBaseSynchronized = SettingsBase.Synchronized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SettingsBase Invoke(SettingsBase settings, Func<SettingsBase, SettingsBase> proxy)
        {
            // With the default delegate, this returns a synchronized wrapper. The settings object
            // passed in is not changed.
            return proxy(settings);
        }
    }
}
