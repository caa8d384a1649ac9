/*
 * Reports memory figures: the system memory load percentage through the Win32 GlobalMemoryStatusEx
 * call, and the current process working set in megabytes. GetMemoryUsedRate wraps the native path
 * in a try/catch that logs through DebugInfo.Print and returns null. GetMemoryUsedRate2 formats
 * that result with a percent sign. A static constructor runs three WrapperTag methods and then
 * GetSpecification once before first use.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace ixnotia.Util
{
    public class DeviceRate
    {
        internal static DeviceRate MoveSpecification;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DeviceRate()
        {
            ixnotia.Managers.WrapperTag.CalculateTag();
            ixnotia.Managers.WrapperTag.PopTag();
            ixnotia.Managers.WrapperTag.CancelTag();
            GetSpecification();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long? CalcWrapper()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double? SetupWrapper()
        {
            // PrintSpecification returns null here and its result is discarded.
            PrintSpecification(1);
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static long? MoveWrapper()
        {
            // 系统内存使用率(百分数), 取自 Windows 的 GlobalMemoryStatusEx; 非 Windows 下调用抛异常
            var status = new MEMORYSTATUSEX { dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX)) };
            // dwLength must hold the struct size (64 bytes: two uints plus seven ulongs) before
            // the call, because the API checks it. A false return becomes null rather than an
            // exception.
            if (!GlobalMemoryStatusEx(ref status))
                return null;
            // dwMemoryLoad is a whole percentage from 0 to 100, widened from uint to long.
            return status.dwMemoryLoad;
        }

        /// <summary>
        /// Field order and widths must match the native MEMORYSTATUSEX layout; Sequential keeps
        /// them in declaration order for marshalling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MEMORYSTATUSEX
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool GlobalMemoryStatusEx(ref MEMORYSTATUSEX lpBuffer);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double? GetMemoryUsedRate()
        {
            try
            {
                // The long? converts implicitly to double?, so a load of 45 comes back as 45.0.
                return MoveWrapper();
            }
            catch (Exception e)
            {
                // Exceptions such as DllNotFoundException when kernel32 is absent are written in
                // red and turned into null.
                DebugInfo.Print(e);
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMemoryUsedRate2()
        {
            // 使用率的文字形式, 如 "45%"; 取不到时为 null
            double? rate = GetMemoryUsedRate();
            // A double with no fraction formats without decimals, so 45.0 gives "45%".
            return rate == null ? null : rate + "%";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string get_cur_proc_used_memory(string prefix)
        {
            // 当前进程占用的内存(工作集), prefix 为前缀文字, 如 "内存:12.34MB"
            using (var proc = Process.GetCurrentProcess())
            {
                // Bytes are divided by 1024 twice and rounded to two decimals with the current
                // culture's separator, so 5,242,880 bytes gives "5.00MB".
                return prefix + (proc.WorkingSet64 / 1024.0 / 1024.0).ToString("0.00") + "MB";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrintSpecification(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListSpecification(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConnectSpecification()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DeviceRate RemoveSpecification()
        {
            return MoveSpecification;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchSpecification()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunSpecification()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetSpecification()
        {
        }
    }
}
