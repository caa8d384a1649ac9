using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// Unlike the other helpers, this class has no static constructor, so using it runs no start-up
    /// steps.
    /// </summary>
    public class PythonCaller
    {
        private static string m_Mapper;
        /// <summary>
        /// The getter always returns null and the setter discards the value, so m_Mapper is never
        /// read or written here.
        /// </summary>
        public static string PythonEXE
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoteCall(string info)
        {
            return null;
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
        /// <summary>
        /// Never assigned here, so it stays null.
        /// </summary>
        private static PythonCaller DisableContainer = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PythonCaller ViewContainer()
        {
            // Returns null, not a PythonCaller.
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
