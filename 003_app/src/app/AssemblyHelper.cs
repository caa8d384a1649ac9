using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace app
{
    public class AssemblyHelper
    {
        /// <summary>
        /// Never assigned or read in this class.
        /// </summary>
        static string m_ImporterVisitor;
        static System.Reflection.Assembly m_RequestVisitor;

        /// <summary>
        /// NoInlining keeps this as a real call that cannot be folded into callers; as written it
        /// always returns null, so every caller must handle a missing image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetImage(string item)
        {
            return (null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyHelper()
        {
        }

        /// <summary>
        /// The argument is ignored and the result is always null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal object RestartInfo(int insertVAR1At)
        {
            return (null);
        }

        /// <summary>
        /// Always reports true, whatever the state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal Boolean ExcludeInfo()
        {
            return (true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal AssemblyHelper CountInfo()
        {
            return (null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal void RunInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal void PublishInfo()
        {
        }

        #region static stuff
        static internal AssemblyHelper ComputeInfo;
        #endregion
    }
}
