using System.Runtime.CompilerServices;

namespace ixnotia.Models
{
    internal static class RegistryWrapperModel
    {
        /// <summary>
        /// The body is empty, so calling this does nothing. NoInlining keeps the call in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalcCustomer()
        {
        }
    }
}
