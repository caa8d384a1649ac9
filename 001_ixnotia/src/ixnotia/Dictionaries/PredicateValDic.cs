/*
 * Provides a static constructor that runs one sequence of calls before first use, plus static
 * methods that return constants: null for the string and PredicateValDic results and true for
 * PopContainer.
 */
using System.Runtime.CompilerServices;

namespace ixnotia.Dictionaries
{
    class PredicateValDic
    {
        private static object MapContainer = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PredicateValDic()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static PredicateValDic()
        {
            // Only CalculateTag is called on WrapperTag here, with no CancelTag after it.
            // VisitContainer, CalculateContainer and CollectContainer then run in that order,
            // once.
            Managers.WrapperTag.CalculateTag();
            VisitContainer();
            CalculateContainer();
            CollectContainer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string InterruptParser(object task)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string VerifyParser(object setup)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PopContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PredicateValDic PushContainer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalculateContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitContainer()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollectContainer()
        {
        }
    }
}
