using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace app.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings: ApplicationSettingsBase
    {
        static Settings defaultInstance;
        static Settings CollectInfo;
        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return null;}
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Settings()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Settings()
        {
            app.Structs.ServiceStructStruct.DisableStruct();
            app.Structs.ServiceStructStruct.FillStruct();
            ConcatInfo();
            CalcInfo();
            defaultInstance = (Settings)SettingsBaseSynchronizedProxy.
                Invoke(new Settings(), SettingsBaseSynchronizedProxy.SettingsBaseSynchronized);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConcatInfo()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VerifyInfo()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Settings InstantiateInfo()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalcInfo()
        {
        }
    }
}
