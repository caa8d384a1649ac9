/*
 * Role is abstract and has only static members, so its methods are reached through the type name
 * and no Role instance can be created from it directly. Each method returns a constant without
 * reading its arguments: null for the object, string, Role and CookieCollection results, true for
 * CompareReg, and nothing for the void ones.
 */
using System.Net;
using System.Runtime.CompilerServices;

namespace ixnotia.Connections
{
    abstract class Role
    {
        /// <summary>
        /// InterruptReg is internal and starts as null; none of the methods here assign or read it.
        /// </summary>
        internal static object InterruptReg = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Role MoveReg()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConnectReg(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveReg(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ResolveParser(object first)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string WriteParser(object res)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FlushParser(object param, object pol)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintReg()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CompareReg()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CookieCollection LoginParser(object i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListReg()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchReg()
        {
        }
    }
}
