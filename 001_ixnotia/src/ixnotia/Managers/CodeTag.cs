using System.Runtime.CompilerServices;

namespace ixnotia.Managers
{
    internal static class CodeTag
    {
        /// <summary>
        /// NoInlining keeps this empty method as a real call wherever it is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallTask()
        {
        }
    }
}
