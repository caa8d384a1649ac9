using System;

namespace ixnotia.Models.processUtility
{
    public static partial class DateTimeExtensions
    {
        /// <summary>
        /// 格式化输出到控制台
        /// </summary>
        private static void S_Format(string format, params object[] args)
        {
            // A placeholder index past the end of args throws FormatException.
            Console.Write(format, args);
        }
    }
}
