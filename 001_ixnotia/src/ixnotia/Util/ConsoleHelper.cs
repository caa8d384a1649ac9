/*
 * Prepares the Windows console for the program. Setting sets the window title and then turns off
 * quick-edit mode, which DisbleQuickEditMode does through three kernel32 calls on the standard
 * input handle. Each step catches and prints its own exceptions, so a failed title change does not
 * stop the mode change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ixnotia.Util
{
    public class ConsoleHelper
    {
        internal static ConsoleHelper PostContainer = null;
        /// <summary>
        /// SetLastError lets the Win32 error code of a failed call be read afterward through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern IntPtr GetStdHandle(int firstX);
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool GetConsoleMode(IntPtr reference, out uint col);
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool SetConsoleMode(IntPtr v, uint ivk_low);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(string title)
        {
            // 设置控制台标题并关闭快速编辑模式
            try
            {
                Console.Title = title;
            }
            catch (Exception e)
            {
                DebugInfo.Print(e);
            }
            DisbleQuickEditMode();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DisbleQuickEditMode()
        {
            // STD_INPUT_HANDLE = -10, ENABLE_QUICK_EDIT_MODE = 0x40; 非 Windows 下 kernel32 不可用, 只打印异常
            try
            {
                IntPtr hStdin = GetStdHandle(-10);
                uint mode;
                // If GetConsoleMode fails, for example when input is not a console, the mode is
                // left alone. Otherwise only bit 0x40 is cleared: a mode of 0x1F7 becomes 0x1B7,
                // and every other flag is kept.
                if (GetConsoleMode(hStdin, out mode))
                    SetConsoleMode(hStdin, mode & ~0x40u);
            }
            catch (Exception e)
            {
                DebugInfo.Print(e);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConsoleHelper()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OrderContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ConsoleHelper CalcContainer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NewContainer()
        {
        }
    }
}
