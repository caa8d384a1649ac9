/*
 * Decides whether the program is running from a debug build folder by looking at the application
 * base directory. IsCodingTestEnv turns forward slashes into backslashes and returns true when the
 * path contains \bin\Debug in any letter case. Before any member is used, the static constructor
 * calls WrapperTag.CalculateTag and then three empty methods.
 */
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// 环境信息采集工具
    /// </summary>
    public class WhereAmI
    {
        /// <summary>
        /// No line in this class assigns this field.
        /// </summary>
        internal static WhereAmI RateSerializer;
        /// <summary>
        /// 是否启动测试
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCodingTestEnv()
        {
            // 从 bin\Debug 下运行(开发调试)即为测试环境
            string dir = System.AppDomain.CurrentDomain.BaseDirectory.Replace('/', '\\');
            // Example: C:/work/app/bin/Debug/net6.0/ becomes C:\work\app\bin\Debug\net6.0\ and
            // matches, while a \bin\Release path does not; any folder name starting with Debug
            // right after \bin, such as \bin\DebugX, also matches.
            return dir.IndexOf("\\bin\\Debug", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WhereAmI() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static WhereAmI() {
            Managers.WrapperTag.CalculateTag();
            EnableSerializer();
            TestSerializer();
            DisableSerializer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DestroySerializer(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateSerializer(object b)
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CallSerializer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static WhereAmI LogoutSerializer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void TestSerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ManageSerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableSerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisableSerializer()
        { }
    }
}
