using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class DiskObject
    {
        internal static DiskObject ConcatSpecification;
        [MethodImpl(MethodImplOptions.NoInlining)]
	static DiskObject()
        {
            // Runs once, before the first file or folder operation. The two local steps run
            // between the tag step and the customer registration.
            ixnotia.Managers.WrapperTag.CalculateTag();
            SortProxy();
            VerifyProxy();
            Models.RegistryWrapperModel.CalcCustomer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStdFileName(string v) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TouchFile(string v)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveFile(string setup) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyFile(string asset, string reg)
        {
            // CopyFile, CopyMultiFile and MoveFile always return true, so callers cannot use the
            // result to detect a missing source or an existing destination.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyMultiFile(string param, string result, string dir)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool MoveFile(string res, string token)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeDir(string asset) { }

        /// <summary>
        /// No folder is created, so any write that follows into that folder depends on it already
        /// existing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeDirIfNeed(string def)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveDirs(string v) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveSubDirs(string reference) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RevertSpecification(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ResolveSpecification()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DiskObject AwakeSpecification()
        {
            // Returns the shared field, which nothing shown assigns.
            return DiskObject.ConcatSpecification;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeProxy(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoginProxy(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExcludeProxy()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortProxy()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyProxy()
        {
        }
    }
}
