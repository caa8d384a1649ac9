using System;
using System.Runtime.CompilerServices;
using log4net;

namespace DataCollect.CCL
{
    /// <summary>
    /// 代理调用：取日志对象、打印信息、设置目录；登录服务不在本机
    /// </summary>
    internal static class MessageWrapper
    {
        /// <summary>
        /// These are writable static fields, so assigning another delegate changes every later
        /// call.
        /// </summary>
        internal static Func<string, ILog> LogManagerGetLogger = LogManager.GetLogger;

        internal static Action<string> ConsoleWriteLine = Console.WriteLine;

        /// <summary>
        /// 设置目录：程序所在目录
        /// </summary>
        internal static Func<string> AppDomainBaseDirectory = () => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        /// <summary>
        /// NoInlining keeps these methods as real calls rather than inlined bodies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ILog Invoke(string name, Func<string, ILog> proxy)
        {
            return proxy(name);
        }

        /// <summary>
        /// 登录服务：本机没有登录服务，返回空串(未登录)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ComputeTest(string user, string password, string sellType, string extra, string ip, string productId, string isVerify)
        {
            // Every argument is ignored, and the result is always empty.
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeTest()
        {
        }
    }
}
