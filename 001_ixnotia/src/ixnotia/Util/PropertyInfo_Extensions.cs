/*
 * Adds a reflection shortcut for reading a non-indexed property's value, which ModelHelper uses
 * whenever it reads model members.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public static class PropertyInfo_Extensions
    {
        /// <summary>
        /// 取得obj对象上该(非索引)属性的值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object GetValueEx(this PropertyInfo property, object obj)
        {
            // The null index argument fits ordinary properties only. An indexer throws
            // TargetParameterCountException, and a null obj for an instance property throws
            // TargetException.
            return property.GetValue(obj, null);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ListMessage()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunMessage()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetMessage()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConcatMessage()
        {
        }
    }
}
