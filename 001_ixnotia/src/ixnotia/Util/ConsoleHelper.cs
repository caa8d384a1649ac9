using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ixnotia.Util
{
    /// <summary>
    /// Declares kernel32 console imports; SetLastError lets Marshal.GetLastWin32Error report why a
    /// call failed.
    /// </summary>
    public class ConsoleHelper
    {
        internal static ConsoleHelper PostContainer = null;
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern IntPtr GetStdHandle(int firstX);
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool GetConsoleMode(IntPtr reference, out uint col);
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool SetConsoleMode(IntPtr v, uint ivk_low);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(string info)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DisbleQuickEditMode()
        {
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
