using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Net.NetworkInformation;

namespace ixnotia.Util {
    public class CompressHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static CompressHelper()
        {
            // The static constructor runs once, before the first member access, and its calls run
            // in this order: the shared tag step, the two local steps, then the customer
            // registration. If any of them throws, every later use of CompressHelper fails with
            // TypeInitializationException.
            ixnotia.Managers.WrapperTag.CalculateTag();
            ValidateSpecification();
            AddSpecification();
            ixnotia.Models.RegistryWrapperModel.CalcCustomer();
        }
        
        internal static CompressHelper QuerySpecification;
        #region String压缩解压

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeString(string item)
        {
            // Always returns null, whatever the input, so callers must handle a null result.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeString(string instance)
        {
            // Always returns null, so a round trip through EncodeString and DecodeString yields
            // null, not the original string.
            return null;
        }
        #endregion

        #region 文件压缩解压

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EncodeFile(string instance, string pol)
        {
            // Reports success without touching either path, so true does not mean that an output
            // file exists.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DecodeFile(string ident, string connection)
        {
            // Always true, even for a missing or empty source path.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CompressFile(string key, string cont)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeCompressFile(string def, string cfg)
        {
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] TestParser(object ident)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] ReflectParser(object init)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OrderSpecification(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UpdateSpecification()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CompressHelper PostSpecification()
        {
            // Returns the shared field as it stands. Nothing shown assigns it, so it is null
            // unless set elsewhere.
            return QuerySpecification;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CalcSpecification(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DeleteSpecification(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartSpecification(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NewSpecification(object b, object c)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FlushSpecification(bool noinstance)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrepareSpecification(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectSpecification(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSpecification()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartSpecification()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateSpecification()
        {
        }
    }
}
