/*
 * File and directory helpers over System.IO that check for existence first, so a missing source
 * becomes a no-op or a false result. CopyFile is the core copy path: it creates the destination
 * folder through MakeDirIfNeed, overwrites any existing file and turns exceptions into a logged
 * false. CopyMultiFile and MoveFile build on CopyFile. GetStdFileName makes a name usable as a
 * file name. The static constructor runs once before first use and calls WrapperTag.CalculateTag,
 * SortProxy, VerifyProxy and RegistryWrapperModel.CalcCustomer in that order.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class DiskObject
    {
        internal static DiskObject ConcatSpecification;
        [MethodImpl(MethodImplOptions.NoInlining)]
	static DiskObject()
        {
            ixnotia.Managers.WrapperTag.CalculateTag();
            SortProxy();
            VerifyProxy();
            Models.RegistryWrapperModel.CalcCustomer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStdFileName(string name)
        {
            // 文件名中不允许的字符换成下划线
            foreach (char c in "\\/:*?\"<>|\r\n\t")
                name = name.Replace(c, '_');
            // Trim runs after the replacement, so tabs and newlines have already become
            // underscores and only the remaining surrounding whitespace is stripped: " a/b?.txt "
            // becomes "a_b_.txt". A null name throws.
            return name.Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TouchFile(string path)
        {
            // An existing file only gets its last-write time set to local now. A missing file is
            // created empty, which throws if its folder does not exist.
            if (File.Exists(path))
                File.SetLastWriteTime(path, System.DateTime.Now);
            else
                File.WriteAllBytes(path, new byte[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyFile(string src, string dest)
        {
            // CopyFile, CopyMultiFile and MoveFile return false when the source is missing or the
            // copy fails; an existing destination is overwritten.
            if (!File.Exists(src))
                return false;
            try
            {
                // GetFullPath makes a relative dest absolute, so GetDirectoryName returns the real
                // target folder, which is created before the copy.
                MakeDirIfNeed(Path.GetDirectoryName(Path.GetFullPath(dest)));
                File.Copy(src, dest, true);
                return true;
            }
            catch (System.Exception e)
            {
                DebugInfo.Print(e);
                return false;
            }
        }

        /// <summary>
        /// 把 srcDir 目录下符合 pattern 通配符的文件复制到 destDir 目录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyMultiFile(string srcDir, string pattern, string destDir)
        {
            if (!Directory.Exists(srcDir))
                return false;
            bool ok = true;
            // Only the top level of srcDir is searched. The &= keeps copying after a failure and
            // yields false if any copy failed, and no matching files yields true.
            foreach (string file in Directory.GetFiles(srcDir, pattern))
                ok &= CopyFile(file, Path.Combine(destDir, Path.GetFileName(file)));
            return ok;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool MoveFile(string src, string dest)
        {
            // Copy comes before delete, so a failed copy leaves the source in place. A failing
            // Delete throws and leaves both files present.
            if (!CopyFile(src, dest))
                return false;
            File.Delete(src);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeDir(string path)
        {
            // CreateDirectory also creates missing parent folders and does nothing when the
            // directory already exists.
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// 目录不存在时创建
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeDirIfNeed(string path)
        {
            // The empty check lets callers pass the null or empty result of GetDirectoryName,
            // which CreateDirectory would reject with an exception.
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveDirs(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveSubDirs(string path)
        {
            if (!Directory.Exists(path))
                return;
            // Files directly inside path are kept, and each subdirectory is deleted together with
            // all its contents.
            foreach (string sub in Directory.GetDirectories(path))
                Directory.Delete(sub, true);
        }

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
