using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using ixnotia.Connections;
using ixnotia.Managers;

namespace ixnotia.Util
{
    public class RsaEncrypt
    {
        /// <summary>
        /// Filled from WrapperTag.ComputeTag, unlike the secondary key, which comes from
        /// CreateProxy.
        /// </summary>
        private static string m_PrimaryKey;

        private static string m_SecondaryKey;

        /// <summary>
        /// The order is fixed: the tag helpers and proxy calls run before either key field is
        /// assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static RsaEncrypt()
        {
            WrapperTag.CalculateTag();
            LogoutProxy();
            CallProxy();
            DestroyProxy();
            CodeTag.CallTask();
            // Indices 101160 and 101564 select different stored values. Keep each index paired
            // with its own field.
            m_PrimaryKey = WrapperTag.ComputeTag(101160);
            m_SecondaryKey = (string)CreateProxy(101564);
        }

        /// <summary>
        /// 공개키, 개인키 KeyPair 가져오기
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KeyValuePair<string, string> GetKeyPair()
        {
            String publicKey;
            String privateKey;

            // The using block releases the provider once both XML strings are taken. The key lives
            // on only in the returned strings.
            using (var provider = new RSACryptoServiceProvider(2048))
            {
                // Passing true includes the private parameters. Passing false gives only the
                // modulus and exponent.
                privateKey = provider.ToXmlString(true);
                publicKey = provider.ToXmlString(false);
            }

            return new KeyValuePair<string, string>(publicKey, privateKey);
        }

        /// <summary>
        /// Encrypts the UTF-8 text with the XML public key in option (GetKeyPair's Key) and returns
        /// Base64. The option defaults to the empty string, so callers can leave it out; the
        /// primary key field is used then.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Encrypt(string text, string option = "")
        {
            using (var provider = new RSACryptoServiceProvider())
            {
                provider.FromXmlString(string.IsNullOrEmpty(option) ? m_PrimaryKey : option);
                return Convert.ToBase64String(provider.Encrypt(Encoding.UTF8.GetBytes(text), true));
            }
        }

        /// <summary>
        /// Decrypts Encrypt's Base64 output with the XML private key in option (GetKeyPair's Value),
        /// or with the secondary key field when option is empty. Both use OAEP padding, whose check
        /// makes a wrong key throw CryptographicException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Decrypt(string text, string option = "")
        {
            using (var provider = new RSACryptoServiceProvider())
            {
                provider.FromXmlString(string.IsNullOrEmpty(option) ? m_SecondaryKey : option);
                return Encoding.UTF8.GetString(provider.Decrypt(Convert.FromBase64String(text), true));
            }
        }

        /************************************************************************************************/

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ChangeProxy()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RsaEncrypt RateProxy()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallProxy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogoutProxy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DestroyProxy()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateProxy(int index)
        {
            return null;
        }
    }
}
