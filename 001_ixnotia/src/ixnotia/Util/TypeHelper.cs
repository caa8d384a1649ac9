/*
 * Maps a type name written as text to a System.Type. GetDataType lowercases the name and picks
 * bool, int, long or string from a fixed set of aliases; TypeMark holds lowercase name constants,
 * some of which serve as case labels. Each class's static constructor calls
 * WrapperTag.CalculateTag first, and the remaining internal methods have empty bodies or return
 * true or null.
 */
using System.Runtime.CompilerServices;
namespace ixnotia.Util
{
    /// <summary>
    /// 数据类型转换辅助类
    /// </summary>
    public class TypeHelper
    {
        /// <summary>
        /// No line in this class assigns this field, so it stays at its default of null here.
        /// </summary>
        private static TypeHelper MapSerializer;

        /// <summary>
        /// 将字符串格式为bool,int,long,string转换另外一种类型 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Type GetDataType(string value)
        {
            // 不认识的类型名返回null
            switch ((value ?? "").ToLower())
            {
                // Matching ignores letter case because the input is lowercased first, so "Boolean"
                // and "BOOL" both give typeof(bool); a null value becomes "" and falls through to
                // default.
                case "bool":
                case "boolean":
                    return typeof(bool);
                case "int":
                // TypeMark.TypeInt32 is "int32", so "Int32" also maps to int.
                case TypeMark.TypeInt32:
                    return typeof(int);
                // The 64-bit alias is a literal here, since TypeMark has no constant for it.
                case "long":
                case "int64":
                    return typeof(long);
                // TypeMark.TypeJson has no case, so "json" reaches default like any other unknown
                // name.
                case TypeMark.TypeString:
                    return typeof(string);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 资源类型标记
        /// </summary>
        public class TypeMark
        {
            /// <summary>
            /// These are compile-time constants, which is what lets them serve as switch case
            /// labels; they are lowercase so they can match the lowercased input.
            /// </summary>
            public const string TypeString = "string";
            public const string TypeInt32 = "int32";
            public const string TypeBool = "bool";
            public const string TypeJson = "json";

            internal static TypeMark ListTemplate;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public TypeMark() { }
            /// <summary>
            /// Reading a const such as TypeMark.TypeString is inlined by the compiler and does not
            /// run this constructor; it runs only when another member of TypeMark is first touched.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            static TypeMark() {
                Managers.WrapperTag.CalculateTag();
                ResolveTemplate();
                GetTemplate();
                AwakeTemplate();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void GetTemplate()
            { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ConcatTemplate()
            { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool PatchTemplate()
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static TypeMark RunTemplate()
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ResolveTemplate()
            { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void AwakeTemplate()
            { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeHelper() { }
        /// <summary>
        /// Because the constructor is explicit, it runs before the first call to GetDataType:
        /// CalculateTag, an empty method, CancelTag, then another empty method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TypeHelper() {
            Managers.WrapperTag.CalculateTag();
            VisitSerializer();
            Managers.WrapperTag.CancelTag();
            CollectSerializer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CalculateSerializer(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PopSerializer()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TypeHelper PushSerializer()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteSerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitSerializer()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollectSerializer()
        { }
    }
}
