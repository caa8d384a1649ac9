/*
 * Brings an already running copy of this program to the front by scanning processes that share the
 * current process name and switching to the first other one that owns a main window.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ixnotia.Util
{
    public class ProcessHelper
    {
       
       

        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern bool SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// 切换窗口
        /// </summary>
        public static void SwitchToOldWindow()
        {
            // 找到同名的另一个进程(已运行的实例), 把它的主窗口切到前台; 非 Windows 下只打印异常
            try
            {
                Process cur = Process.GetCurrentProcess();
                foreach (Process proc in Process.GetProcessesByName(cur.ProcessName))
                {
                    // Leaves out this process itself and any copy without a main window, whose
                    // handle is zero.
                    if (proc.Id != cur.Id && proc.MainWindowHandle != IntPtr.Zero)
                    {
                        SwitchToThisWindow(proc.MainWindowHandle, true);
                        // Stops after the first match, so any further copies are left alone.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                DebugInfo.Print(e);
            }
        }
    }
}
