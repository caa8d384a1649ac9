/*
 * Managers.Task is a separate class from System.Threading.Tasks.Task, which is not imported here,
 * so code in this namespace that names Task gets this type. Its static methods return constants:
 * null for the object, string, Type and Task results, true for OrderReg, and nothing for the void
 * ones.
 */
using System;
using System.Runtime.CompilerServices;

namespace ixnotia.Managers
{
    class Task
    {
        /// <summary>
        /// m_Iterator is a private Type field that starts as null. None of the shown methods,
        /// including the private IncludeParser and CancelParser, read or assign it.
        /// </summary>
        private static System.Type m_Iterator = null;
        internal static object PostReg = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ListParser(object task, object counter)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NewReg()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static System.Type IncludeParser(object asset, object map)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DeleteReg()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushReg()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object CancelParser()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OrderReg()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartReg(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Task CalcReg()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareReg()
        {
        }
    }
}
