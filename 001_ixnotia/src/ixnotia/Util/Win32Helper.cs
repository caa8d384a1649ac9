/*
 * Small shell helpers. UrlShortcut writes a text file in internet-shortcut layout pointing at an
 * address. OpenDataDir and OpenFile both hand the path to the operating system shell through
 * ShellOpen, so they behave the same. On first use, the static constructor calls
 * WrapperTag.CalculateTag and three empty methods; the other internal methods have empty bodies or
 * return true or null.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class Win32Helper
    {
        private static Win32Helper SetSerializer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UrlShortcut(string path, string url)
        {
            // path 为快捷方式文件路径, url 为网址
            File.WriteAllText(path, "[InternetShortcut]\r\nURL=" + url + "\r\n");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenDataDir(string path)
        {
            // A directory path is opened in the shell's folder view, a file with its associated
            // program.
            ShellOpen(path);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenFile(string path)
        {
            ShellOpen(path);
        }
        /// <summary>
        /// 交给系统外壳打开(目录用资源管理器); 打不开时只打印异常
        /// </summary>
        private static void ShellOpen(string path)
        {
            try
            {
                // UseShellExecute must be true: on .NET Core and later it defaults to false, and a
                // plain directory or document path cannot then be started as a process.
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                // The exception is not rethrown, so callers get no sign that opening failed, for
                // example when the path does not exist.
                DebugInfo.Print(e);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Win32Helper() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Win32Helper() {
            Managers.WrapperTag.CalculateTag();
            UpdateSerializer();
            PostSerializer();
            OrderSerializer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PublishSerializer(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ViewSerializer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Win32Helper CustomizeSerializer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FillSerializer(object b, object c, object e)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotSerializer(object b)
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReadSerializer(bool noinstance)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QuerySerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateSerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PostSerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OrderSerializer()
        { }
    }
}
