/*
 * Produces a new random identifier as compact hexadecimal text on each call. No state is kept, so
 * separate calls are independent of each other.
 */
using System;

using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{

    /// <summary>
    /// GUID helper to get all guids
    /// </summary>
    public class GUIDHelper
    {
        internal static GUIDHelper CalcBridge;
        /// <summary>
        /// Get guid
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetGUID()
        {
            // Guid.ToString() gives the 36-character 8-4-4-4-12 form in lowercase. Removing its
            // four hyphens leaves 32 hex digits, the same text that ToString("N") would give.
            return Guid.NewGuid().ToString().Replace("-", "");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GUIDHelper()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object NewBridge()
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FlushBridge(object b, object c)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PrepareBridge(int column_i)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectBridge(object b, object c)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DeleteBridge()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static GUIDHelper StartBridge()
        {
            return default(GUIDHelper);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RestartBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ValidateBridge()
        {
        }
    }
}
