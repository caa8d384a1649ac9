/*
 * Holds two static object fields and static methods that either do nothing or return a constant.
 * Nothing in this class reads the fields or calls its own methods.
 */
using System.Runtime.CompilerServices;
namespace SkuApp.Composer
{
    class OrderSingletonComp
    {
        internal static object customerMethod;
        static object PublishInterpreter;
            [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetExporter(int typemdt)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
            public OrderSingletonComp()
        {

            }
        [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool IncludeInterpreter()
        {
            // Returns true whatever state the fields hold.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OrderSingletonComp AssetInterpreter()
        {
            // Returns null, so callers never get an instance from here and must check for null.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompareInterpreter()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallInterpreter()
        {
            
        }
    }
}
