using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text;
using ixnotia.Managers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ixnotia.Http
{
    public class QueryHelper
    {
        internal static QueryHelper IncludeSingleton;

        /// <summary>
        /// Runs once per AppDomain, before the first instance is created or any static member is
        /// used. If it throws, every later use of QueryHelper throws TypeInitializationException.
        /// </summary>
        static QueryHelper()
        {
            // WrapperTag.CalculateTag is called before the three Singleton calls below. Keep it
            // first if the order changes.
            WrapperTag.CalculateTag();

            SetSingleton();
            EnableSingleton();
            ViewSingleton();
        }

        /// <summary>
        /// NoInlining stops the JIT from folding this method into its callers, so it always keeps
        /// its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public QueryHelper()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray BuildQueryJArrayOfCS(string init)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildQueryListOfCS(string param)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildQueryListOfPython(string instance)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string MoveParser(object param)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string NewParser(object asset)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ChangeSingleton(object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RateSingleton(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallSingleton(object b, object c)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static QueryHelper CountSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LogoutSingleton(object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int DestroySingleton(object b)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateSingleton(object b, object c)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TestSingleton(bool isconfig)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ManageSingleton(object b, char visitor)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisableSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewSingleton()
        {
        }
    }

    public class RequestEx
    {
        internal static RequestEx CustomizeSingleton;

        /// <summary>
        /// Same type-initializer rules as QueryHelper. It runs once, before first use of RequestEx,
        /// and a throw here makes RequestEx unusable for the rest of the AppDomain.
        /// </summary>
        static RequestEx()
        {
            // As in QueryHelper, CalculateTag runs ahead of the Asset, Reset and Search calls.
            WrapperTag.CalculateTag();

            AssetSingleton();
            ResetSingleton();
            SearchSingleton();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RequestEx()
        {
        }

        /// <summary>
        /// Optional arguments are baked into the caller at compile time. Changing the default 10
        /// here has no effect on callers already compiled until they are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoFastGetRequest(string v, string counter, string temp = "", int spec2_count = 10, bool isivk3 = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoFastPostRequest(string spec, string map, string field, int result2counter = 10, bool iscounter3 = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoFastPostUtf8BuffRequest(string key, string cfg, byte[] template, int vis2amount = 10, bool iscol3 = false)
        {
            return null;
        }

        /// <summary>
        /// Defaults are counter = 3 and field_X = 10. A call such as Get(url) gets both values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult Get(string setup, int counter = 3, int field_X = 10)
        {
            return null;
        }

        /// <summary>
        /// The last parameter defaults to the standard HTML form media type. Callers sending a body
        /// in another format must pass their own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult Post(string param, string cust, int ruleZ = 3, int cust2high = 10, string info3 = "application/x-www-form-urlencoded")
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static HttpResult DoCommReq(string url, HttpItem cfg)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadSingleton(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QuerySingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UpdateSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PostSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OrderSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CalcSingleton(bool isconfig)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewSingleton(object b, object c)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PublishSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RequestEx FillSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushSingleton(object b, int sum_setup)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectSingleton(object b, PostDataType reference)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartSingleton(object b, object c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssetSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SearchSingleton()
        {
        }
    }

    /// <summary>
    /// Unlike QueryHelper and RequestEx, this class has no static constructor. Using UrlEx does not
    /// trigger WrapperTag.CalculateTag.
    /// </summary>
    public class UrlEx
    {
        private static UrlEx InsertSingleton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlEx()
        {
        }

        /// <summary>
        /// The three EncodeUrlParams overloads differ only in the type of the second argument:
        /// NameValueCollection, JObject or JArray. A bare null in that position does not compile
        /// because the call is ambiguous. Cast it to pick an overload, for example (JObject)null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string config, NameValueCollection pred, Encoding consumer = null, string key2 = "")
        {
            return null;
        }

        /// <summary>
        /// JObject and JArray both derive from JContainer, and neither derives from the other. An
        /// argument typed as JToken or JContainer therefore matches none of these overloads without
        /// a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string v, JObject counter, Encoding rule = null, string ident2 = "")
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string task, JArray pred, Encoding dir = null, string res2 = "")
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeOneParam(string i, Encoding col = null, string third = "")
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string QueryParser(object def, object token, object temp)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string PatchParser(object asset, object reg, object serv)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static JObject SetParser(object config, object vis)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NameValueCollection DecodeUrlParams(string setup, Encoding ivk = null)
        {
            return null;
        }

        /// <summary>
        /// This has a separate name rather than being an overload of DecodeUrlParams. Both take the
        /// same parameters and differ only in return type, which C# cannot overload on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject DecodeUrlParams2(string task, Encoding cust = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeOneParam(string url, Encoding cust = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAbsolutePath(string res)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUrlFileName(string last)
        {
            return null;
        }

        /// <summary>
        /// isb defaults to false, so AutoScheme(url) and AutoScheme(url, false) behave the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AutoScheme(string url, bool isb = false)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBaseUrl(string reference)
        {
            return null;
        }

        /// <summary>
        /// The default scheme keeps its trailing colon and has no slashes ("https:"). A
        /// caller-supplied value should follow the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Formated(string instance, string ord = "https:")
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHostName(string instance)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDomain(string init)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UrlExist(string asset)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MoveSingleton(object b, object c)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConnectSingleton(object b)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveSingleton(object b, object c, object e)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrintSingleton(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InterruptSingleton()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static UrlEx CompareSingleton()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListSingleton(object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PatchSingleton(object b, object c, object e)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunSingleton(object b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetSingleton(object b, object c)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConcatSingleton(bool noinstance)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RevertSingleton()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeQueue()
        {
        }
    }
}
