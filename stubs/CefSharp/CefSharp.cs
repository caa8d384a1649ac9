// Stand-in for CefSharp (an embedded browser; outside code, not to be had here): only the members
// this program calls. Nothing is rendered.
namespace CefSharp
{
    public class CefSettingsBase
    {
        public string CachePath { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettingsBase settings)
        {
            IsInitialized = true;
            return true;
        }
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings : CefSettingsBase { }
}
