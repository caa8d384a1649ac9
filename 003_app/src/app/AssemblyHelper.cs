/*
 * Loads images embedded as manifest resources of the assembly that contains this class, and caches
 * that assembly in a static field on first use. The other static members return fixed values or do
 * nothing.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace app
{
    public class AssemblyHelper
    {
        static string m_ImporterVisitor;
        static System.Reflection.Assembly s_Assembly;

        /// <summary>
        /// 读取程序集中嵌入的图片资源，没有该资源时返回空白占位图
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetImage(string resourceName)
        {
            // The assembly is resolved on the first call and reused, so later calls skip the type
            // lookup.
            if (s_Assembly == null) s_Assembly = typeof(AssemblyHelper).Assembly;
            System.IO.Stream stream = s_Assembly.GetManifestResourceStream(resourceName);
            // A missing resource yields a 1x1 blank bitmap instead of null, so callers always get
            // a usable image.
            return stream == null ? new Bitmap(1, 1) : Image.FromStream(stream);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyHelper()
        {
        }

        /// <summary>
        /// Returns null whatever the argument is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal object RestartInfo(int insertVAR1At)
        {
            return (null);
        }

        /// <summary>
        /// Returns true on every call.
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
        /// <summary>
        /// Static reference that starts as null; no method in this class assigns it.
        /// </summary>
        static internal AssemblyHelper ComputeInfo;
        #endregion
    }
}
