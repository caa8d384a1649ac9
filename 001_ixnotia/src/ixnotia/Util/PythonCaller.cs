/*
 * Runs a Python interpreter through OtherCaller.RemoteCall, with the interpreter path held in one
 * static setting shared by every caller. The path falls back to a default when unset, and the
 * other static methods return constants.
 */
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class PythonCaller
    {
        private static string m_PythonExe;
        /// <summary>
        /// Python 解释器路径, 未设置时为 "python" (从 PATH 中找)
        /// </summary>
        public static string PythonEXE
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Only null falls back to the default, so assigning null restores it. An empty
                // string is kept and passed as the program name, which makes the start fail and
                // RemoteCall return null.
                return m_PythonExe ?? "python";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_PythonExe = value;
            }
        }
        /// <summary>
        /// For example, with PythonEXE unset, RemoteCall("run.py 3") starts python with the
        /// arguments run.py 3 and returns its standard output, or null if it cannot be started.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoteCall(string args)
        {
            // args 为脚本及其参数, 返回脚本的标准输出
            return OtherCaller.RemoteCall(PythonEXE, args);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PythonCaller()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CustomizeContainer(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PublishContainer(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FillContainer()
        {
            return null;
        }
        private static PythonCaller DisableContainer = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PythonCaller ViewContainer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QueryContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateContainer()
        {
        }
    }
}
