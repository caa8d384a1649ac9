/*
 * Runs an external program to completion and returns what it wrote to standard output, or null if
 * starting or reading fails. A static constructor runs once before first use, and the remaining
 * static methods return constants.
 */
using ixnotia.Models;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class OtherCaller
    {
        /// <summary>
        /// 运行程序 command (参数 args), 等它结束, 返回它的标准输出; 启动失败时返回 null
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoteCall(string command, string args)
        {
            // UseShellExecute must be false for output redirection to work. A null args becomes an
            // empty argument string, and output bytes are decoded as UTF-8.
            var info = new ProcessStartInfo(command, args ?? "")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8
            };
            try
            {
                using (Process proc = Process.Start(info))
                {
                    // Reading all output before WaitForExit keeps a child that fills the pipe
                    // buffer from blocking forever. The exit code is not checked, so a program
                    // that fails still returns whatever it printed.
                    string output = proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                    return output;
                }
            }
            catch (Exception e)
            {
                DebugInfo.Print(e);
                return null;
            }
        }
        internal static OtherCaller DestroyContainer = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static OtherCaller()
        {
            Managers.WrapperTag.CalculateTag();
            EnableContainer();
            Managers.WrapperTag.CancelTag();
            RegistryWrapperModel.CalcCustomer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OtherCaller()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ManageContainer(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OtherCaller TestContainer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableContainer()
        {
        }
    }
}
