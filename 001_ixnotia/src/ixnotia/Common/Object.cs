/*
 * Holds a static constructor that runs a fixed sequence of calls once, before the first use of any
 * member, and a set of static methods that return fixed values: null, true, or nothing. None of
 * the shown methods reads or writes the InvokeContainer field, so every call returns the same
 * result whatever argument it gets.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ixnotia.Common
{
    /// <summary>
    /// Named Object inside ixnotia.Common, so files that import this namespace must write
    /// System.Object where they mean the base type.
    /// </summary>
    class Object
    {
        private static object InvokeContainer = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Object()
        {
            // CalculateTag is called before FindContainer and CancelTag after it. InitContainer
            // runs last, outside that pair, so changing the order changes what runs between the
            // two WrapperTag calls.
            Managers.WrapperTag.CalculateTag();
            FindContainer();
            Managers.WrapperTag.CancelTag();
            InitContainer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool LoginContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Image ChangeParser(object instance)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Object()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Object ExcludeContainer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FindContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitContainer()
        {
        }
    }
}
