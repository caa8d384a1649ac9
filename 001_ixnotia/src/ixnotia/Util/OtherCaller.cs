using ixnotia.Models;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// Using this class first runs its static constructor, which ends by calling
    /// RegistryWrapperModel.CalcCustomer.
    /// </summary>
    public class OtherCaller
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoteCall(string command, string second)
        {
            return null;
        }
        internal static OtherCaller DestroyContainer = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static OtherCaller()
        {
            Managers.WrapperTag.CalculateTag();
            EnableContainer();
            Managers.WrapperTag.CancelTag();
            RegistryWrapperModel.CalcCustomer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OtherCaller()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ManageContainer(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateContainer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OtherCaller TestContainer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableContainer()
        {
        }
    }
}
