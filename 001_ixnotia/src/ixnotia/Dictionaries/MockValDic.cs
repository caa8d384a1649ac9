/*
 * Groups static methods whose results are constants: each string, object, list and MockValDic
 * return is null, and AddReg returns true, whatever arguments are passed. The ixnotia.Http import
 * supplies the ImgItem and AItem element types named in the list results. Callers must handle
 * null, not an empty list, from AwakeParser and ComputeParser.
 */
using ixnotia.Http;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ixnotia.Dictionaries
{
    class MockValDic
    {
        /// <summary>
        /// SelectReg starts as null and is not assigned anywhere in this class.
        /// </summary>
        internal static object SelectReg = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MockValDic()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ValidateReg(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PrepareParser(object def)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddReg()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MockValDic RestartReg()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CalculateParser(object instance)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatParser(object item)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CountParser(object res)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetReg()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetReg()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string CompareParser(object spec)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SearchReg()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PostParser(object param, object result, object state)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertReg()
        {
        }
        /// <summary>
        /// Returns null, not an empty list, so a caller that iterates the result without a null
        /// check will throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<ImgItem> AwakeParser(object instance)
        {
            return null;
        }
        /// <summary>
        /// The optional vis parameter has a string default, so callers may omit it. The method
        /// returns null whether or not it is given, and item is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<AItem> ComputeParser(object item, string vis = "sufeinet")
        {
            return null;
        }
    }
}
