/*
 * DingDong is public but has an empty body, so calling it plays nothing and has no effect. On
 * first use, the static constructor calls ServiceStructStruct.DisableStruct and then NewInfo. The
 * other static members return constants or do nothing.
 */
using System.Runtime.CompilerServices;

namespace app
{
    public class SoundPlayerEx
    {
        static SoundPlayerEx DeleteInfo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DingDong() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SoundPlayerEx() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SoundPlayerEx()
        {
            app.Structs.ServiceStructStruct.DisableStruct();
            NewInfo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AwakeInfo()
        {
            // Returns true unconditionally.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SoundPlayerEx SelectInfo()
        {
            // Returns null, so callers never receive an instance from here.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateInfo()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelInfo()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NewInfo() { }
    }
}
