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
            // Runs once, before the first file or folder operation. The two local steps run
            // between the tag step and the customer registration.
            ixnotia.Managers.WrapperTag.CalculateTag();
            SortProxy();
            VerifyProxy();
            Models.RegistryWrapperModel.CalcCustomer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStdFileName(string v)
        {
            // 文件名中不允许的字符换成下划线
            foreach (char c in "\\/:*?\"<>|\r\n\t")
                v = v.Replace(c, '_');
            return v.Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TouchFile(string v)
        {
            if (File.Exists(v))
                File.SetLastWriteTime(v, System.DateTime.Now);
            else
                File.WriteAllBytes(v, new byte[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveFile(string setup)
        {
            if (File.Exists(setup))
                File.Delete(setup);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyFile(string asset, string reg)
        {
            // CopyFile, CopyMultiFile and MoveFile return false when the source is missing or the
            // copy fails; an existing destination is overwritten.
            if (!File.Exists(asset))
                return false;
            try
            {
                MakeDirIfNeed(Path.GetDirectoryName(Path.GetFullPath(reg)));
                File.Copy(asset, reg, true);
                return true;
            }
            catch (System.Exception e)
            {
                DebugInfo.Print(e);
                return false;
            }
        }

        /// <summary>
        /// 把 param 目录下符合 result 通配符的文件复制到 dir 目录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyMultiFile(string param, string result, string dir)
        {
            if (!Directory.Exists(param))
                return false;
            bool ok = true;
            foreach (string file in Directory.GetFiles(param, result))
                ok &= CopyFile(file, Path.Combine(dir, Path.GetFileName(file)));
            return ok;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool MoveFile(string res, string token)
        {
            if (!CopyFile(res, token))
                return false;
            File.Delete(res);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeDir(string asset)
        {
            Directory.CreateDirectory(asset);
        }

        /// <summary>
        /// 目录不存在时创建
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeDirIfNeed(string def)
        {
            if (!string.IsNullOrEmpty(def) && !Directory.Exists(def))
                Directory.CreateDirectory(def);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveDirs(string v)
        {
            if (Directory.Exists(v))
                Directory.Delete(v, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveSubDirs(string reference)
        {
            if (!Directory.Exists(reference))
                return;
            foreach (string sub in Directory.GetDirectories(reference))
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
