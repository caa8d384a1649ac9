/*
 * Compresses and decompresses strings and files with GZip. Every path goes through the private
 * Compress and Decompress pair, which work on whole byte arrays in memory. Strings go from UTF-8
 * bytes to GZip to Base64 and back again. Files are read whole, transformed and written whole to
 * the destination. EncodeFile and DecodeFile only add a source-exists check in front of
 * CompressFile and DeCompressFile. A static constructor runs once before first use and calls into
 * WrapperTag and RegistryWrapperModel, and the remaining internal members return fixed values or
 * the QuerySpecification field.
 */
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json;
using System.Net.NetworkInformation;

namespace ixnotia.Util {
    public class CompressHelper
    {
        /// <summary>
        /// Runs once, before the first access to any static member, in the order shown. If any of
        /// the four calls throws, the type fails to initialise and every later use throws
        /// TypeInitializationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static CompressHelper()
        {
            ixnotia.Managers.WrapperTag.CalculateTag();
            ValidateSpecification();
            AddSpecification();
            ixnotia.Models.RegistryWrapperModel.CalcCustomer();
        }
        
        /// <summary>
        /// Static field handed out by PostSpecification; being internal, it can be set from
        /// elsewhere in the assembly.
        /// </summary>
        internal static CompressHelper QuerySpecification;
        #region String压缩解压

        /// <summary>
        /// A null text throws ArgumentNullException from GetBytes. The result contains only Base64
        /// characters, so it can be stored as plain text and passed back to DecodeString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeString(string text)
        {
            // UTF-8 文本 GZip 压缩后转 Base64
            return System.Convert.ToBase64String(Compress(Encoding.UTF8.GetBytes(text)));
        }

        /// <summary>
        /// Input that is not Base64 throws FormatException, and bytes that are not GZip data throw
        /// InvalidDataException from the GZip stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeString(string text)
        {
            // EncodeString 的逆过程
            return Encoding.UTF8.GetString(Decompress(System.Convert.FromBase64String(text)));
        }
        #endregion

        #region 文件压缩解压

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EncodeFile(string src, string dest)
        {
            // 源文件不存在时返回 false，否则把 GZip 压缩结果写到 dest
            if (!File.Exists(src))
            {
                return false;
            }
            // Only a missing source becomes false; other I/O errors still propagate, e.g.
            // DirectoryNotFoundException when the folder of dest does not exist.
            CompressFile(src, dest);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DecodeFile(string src, string dest)
        {
            // 源文件不存在时返回 false，否则把解压结果写到 dest
            if (!File.Exists(src))
            {
                return false;
            }
            // Same contract as EncodeFile, but a src that is not GZip data throws instead of
            // returning false.
            DeCompressFile(src, dest);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CompressFile(string src, string dest)
        {
            // The file is held in memory both raw and compressed, and dest is created or
            // overwritten.
            File.WriteAllBytes(dest, Compress(File.ReadAllBytes(src)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeCompressFile(string src, string dest)
        {
            File.WriteAllBytes(dest, Decompress(File.ReadAllBytes(src)));
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] Compress(byte[] data)
        {
            // GZip 压缩
            MemoryStream ms = new MemoryStream();
            // The using block must end before ms.ToArray(): disposing the GZipStream flushes the
            // last block and writes the GZip trailer, so reading earlier would give truncated
            // output.
            using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
            {
                zip.Write(data, 0, data.Length);
            }
            // Disposing the GZipStream also closes ms, but MemoryStream.ToArray still works on a
            // closed stream.
            return ms.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] Decompress(byte[] data)
        {
            // GZip 解压
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                // CopyTo reads until the GZip data ends, so the decompressed size need not be
                // known in advance.
                zip.CopyTo(ms);
                return ms.ToArray();
            }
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
        /// <summary>
        /// Called from the static constructor. Its body is empty here, as is
        /// ValidateSpecification's.
        /// </summary>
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
