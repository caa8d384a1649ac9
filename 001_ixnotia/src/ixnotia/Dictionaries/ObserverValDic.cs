/*
 * Wraps two conversions over the text form of an object: CollectParser parses it as JSON into a
 * chosen type, and ManageParser hands it to the whitespace helper imported from ixnotia.Util. A
 * static constructor runs once before first use, and the remaining methods return constants.
 */
using ixnotia.Common;
using ixnotia.Util;
using Newtonsoft.Json;
using static ixnotia.Util.WhiteSpaceUtil;
using System.Runtime.CompilerServices;

namespace ixnotia.Dictionaries
{
    class ObserverValDic
    {
        private static object RegisterContainer = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObserverValDic()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ObserverValDic()
        {
            Managers.WrapperTag.CalculateTag();
            StopContainer();
            Managers.WrapperTag.CancelTag();
            CancelContainer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CollectParser<T>(object i)
        {
            // The argument is turned into a string with ToString and parsed by Json.NET into T,
            // and the result is returned boxed as object. For example, CollectParser<int>("5")
            // gives a boxed 5. A null argument throws before any parsing starts.
            return JsonConvert.DeserializeObject<T>(i.ToString());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ManageParser(object first)
        {
            return WhiteSpace.MyReplace(Space, first.ToString());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ComputeContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ObserverValDic CloneContainer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelContainer()
        {
        }
    }
}
