/*
 * Declares parsing-style static methods that take an object, and in two cases an optional
 * Encoding, and that all return null; GetReg returns true. The Encoding alias imports only
 * System.Text.Encoding and keeps the rest of that namespace out of scope. A static constructor
 * runs one fixed call sequence before first use. CallParser is the only instance member besides
 * the constructor.
 */
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Encoding = System.Text.Encoding;

namespace ixnotia.Dictionaries
{
    class Producer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveReg(object b)
        {
            return null;
        }
        private static object RunReg = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Producer()
        {
            // AwakeReg runs between CalculateTag and CancelTag, and RevertReg runs after both. The
            // runtime runs this block once, before the first static member access or instance
            // creation.
            Managers.WrapperTag.CalculateTag();
            AwakeReg();
            Managers.WrapperTag.CancelTag();
            RevertReg();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetReg()
        {
            return true;
        }
        /// <summary>
        /// The Encoding parameter defaults to null, so callers may omit it; the method returns null
        /// either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ForgotParser(object config, Encoding b = null)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string StartParser(object spec, Encoding cust = null)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static NameValueCollection OrderParser(object spec)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DisableParser(object init)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string RunParser(object setup)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Producer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Producer ConcatReg()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CallParser(int num_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeReg()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RevertReg()
        {
        }
    }
}
