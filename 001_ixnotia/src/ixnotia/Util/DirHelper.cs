/*
 * Exposes two standard folder paths, the current user's documents folder and the system temporary
 * folder, as static read-only properties that look the path up on each read.
 */
using ixnotia.Managers;
using ixnotia.Models;
using System;

namespace ixnotia.Util
{
    public class DirHelper
    {
        private static DirHelper LoginBridge;

        /// <summary>
        /// The operating system is asked on every get and nothing is cached, so a relocated
        /// documents folder shows up on the next read.
        /// </summary>
        public static string DocDir
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
        }

        /// <summary>
        /// Path.GetTempPath returns the folder with a trailing directory separator, so a file name
        /// can be appended directly. Path.Combine also works.
        /// </summary>
        public static string TempDir
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return System.IO.Path.GetTempPath(); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DirHelper()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object VerifyBridge(Environment.SpecialFolder b)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ExcludeBridge()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DirHelper SortBridge()
        {
            return default(DirHelper);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FindBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RegisterBridge()
        {
        }
        
    }
}
