using System.Text.RegularExpressions;

using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
    public class HexEncrypt
    {
        internal static HexEncrypt ComputeBridge;

        /// <summary>
        /// 16進位制字元迷碼
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Enc_HexEscapeSeq(string item)
        {
            //要進行轉換的字串  
            //返回字串的16進位制字符序列  
            string result = Regex.Replace(item, @"[^\w\.@-]", new MatchEvaluator(HexEscapeEvaluator.m_DecoratorWrapper.CalculateWrapper), RegexOptions.IgnoreCase);
            // In .NET, \w covers Unicode letters and digits, so characters such as 中 pass through
            // unchanged and only symbols, spaces and control characters are escaped. A backslash
            // becomes \x5c, which stops the decoder from reading original text as an escape.
            return result;
        }

        /// <summary>
        /// 取得16進位字元迷碼取得字串
        /// </summary>
        /// <param name="setup"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Dec_HexEscapeSeq(string setup)
        {
            //要進行轉換的含16進位制字符序列的字符串  
            //返回提取的字串  
            string result = Regex.Replace(setup, @"\\(x(?<code>[0-9a-fA-F]{2})|u(?<code>[0-9a-fA-F]{4}))", m => ((char)System.Convert.ToInt32(m.Groups["code"].Value, 16)).ToString());
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HexEncrypt()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static HexEncrypt()
        {
            // Runs once before HexEncrypt's static members are first used, making these calls in
            // order.
            WrapperTag.CalculateTag();
            CancelBridge();
            MapBridge();
            PopBridge();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReflectBridge(int column_i)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CloneBridge()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static HexEncrypt SetupBridge()
        {
            return default(HexEncrypt);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StopBridge()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CancelBridge()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MapBridge()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PopBridge()
        {
        }

        [System.Serializable]
        sealed private class HexEscapeEvaluator
        {
            
            /// <summary>
            /// The one shared evaluator whose CalculateWrapper serves as the MatchEvaluator for
            /// Enc_HexEscapeSeq. It is assigned at the end of the static constructor.
            /// </summary>
            public static readonly HexEncrypt.HexEscapeEvaluator m_DecoratorWrapper;

            public static MatchEvaluator _TokenizerWrapper;

            internal static HexEncrypt.HexEscapeEvaluator ExcludeBroadcaster;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static HexEscapeEvaluator()
            {
                WrapperTag.CalculateTag();
                WrapperTag.PopTag();
                FindBroadcaster();
                RegistryWrapperModel.CalcCustomer();
                InitBroadcaster();
                // Assigned after the other calls return, so the field is set only once they have
                // all completed.
                m_DecoratorWrapper = new HexEncrypt.HexEscapeEvaluator();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public HexEscapeEvaluator()
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal string CalculateWrapper(Match match)
            {
                string l = match.Value;
                char c = char.Parse(l);
                int k = (int)c;
                // Two lowercase hex digits after \x: a space becomes \x20. Code points above 0xFF
                // take four digits after \u, such as \u3001, so the decoder reads them back whole.
                string s = k > 0xFF ? string.Concat(@"\u", k.ToString("x4")) : string.Concat(@"\x", k.ToString("x2"));
                return s;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void FindBroadcaster()
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InitBroadcaster()
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool SortBroadcaster()
            {
                return default(bool);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static HexEncrypt.HexEscapeEvaluator VerifyBroadcaster()
            {
                return default(HexEncrypt.HexEscapeEvaluator);
            }
        }
    } // HexEncrypt

}
