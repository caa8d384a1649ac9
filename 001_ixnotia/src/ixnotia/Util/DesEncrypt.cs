using ixnotia.Connections;
using ixnotia.Managers;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace ixnotia.Util
{
    /// <summary>
    /// DES 암호화의 요약 설명입니다.
    /// </summary>
    public class DesEncrypt
    {
        /// <summary>
        /// Key text read once in the static constructor and replaced through DES_KEY. It is kept for
        /// the life of the process and shared by every caller.
        /// </summary>
        private static string m_DesKey;

        /// <summary>
        /// Initialisation vector text, filled in the same static constructor right after the key.
        /// </summary>
        private static string m_DesIv;

        /// <summary>
        /// The type initialiser runs once, before first use of any member. These calls therefore
        /// finish before Encrypt or Decrypt can run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DesEncrypt()
        {
            WrapperTag.CalculateTag();
            InstantiateProxy();
            WrapperTag.CancelTag();
            IncludeProxy();
            DefineProxy();
            // Key and IV are both read with the same index 101140. Reordering these two lines does
            // not change which index each one uses.
            m_DesKey = (string)CheckProxy(101140);
            m_DesIv = (string)CheckProxy(101140);
        }

        /// <summary>
        /// Shared key text. It is static, so a set here affects every later call in the process.
        /// </summary>
        public static string DES_KEY
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_DesKey; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_DesKey = value; }
        }

        /// <summary>
        /// DES_IV
        /// </summary>
        public static string DES_IV
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_DesIv; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_DesIv = value; }
        }

        /// <summary>
        /// Returns the encrypted form of text (UTF-8, DES-CBC with DES_KEY and DES_IV) as Base64.
        /// Callers must allow for a null result: it is null when the key or IV is not 8 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Encrypt(string text)
        {
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(CreateDes().CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The parameter is named key, but it carries the text to decrypt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Decrypt(string key)
        {
            // Null when the key is wrong or the text is not Encrypt's output.
            try
            {
                byte[] data = Convert.FromBase64String(key);
                return Encoding.UTF8.GetString(CreateDes().CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static DES CreateDes()
        {
            DES des = new DESCryptoServiceProvider();
            des.Key = Encoding.UTF8.GetBytes(DES_KEY);
            des.IV = Encoding.UTF8.GetBytes(DES_IV);
            return des;
        }

        /************************************************************************************************/

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object WriteProxy()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PushProxy()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DesEncrypt CalculateProxy()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object VisitProxy()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollectProxy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DefineProxy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InstantiateProxy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IncludeProxy()
        {
        }

        /// <summary>
        /// Looks up a stored object by numeric index. The caller casts the result, so a non-string
        /// value would fail in the string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckProxy(int index)
        {
            return null;
        }
    }
}
