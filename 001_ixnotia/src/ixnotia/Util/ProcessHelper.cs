using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ixnotia.Util
{
    /// <summary>
    /// Holds only static members and is never instantiated here.
    /// </summary>
    public class ProcessHelper
    {
       
       

        /// <summary>
        /// fAltTab selects Alt+Tab style switching; the call's success result is returned but goes
        /// unchecked.
        /// </summary>
        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern bool SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// 切换窗口
        /// </summary>
        public static void SwitchToOldWindow()
        {
            
        }
    }
}
