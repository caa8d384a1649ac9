/*
 * Returns a template file's text, read fresh from disk as UTF-8 on each call. A static constructor
 * runs once before first use. It calls WrapperTag.CalculateTag and then CancelProxy, ReflectProxy
 * and MapProxy, whose bodies are empty here. RegisterProxy hands out the FindProxy field.
 */
using Newtonsoft.Json.Linq;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Processing;
using System.IO;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class DynamicTemplateReader
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DynamicRead(string path)
        {
            // 每次调用都重新读取模板文件; 文件不存在时返回 null, 调用方解析 JSON 前需判断
            if (!File.Exists(path))
                return null;
            // A byte order mark is skipped. A file removed between the Exists check and this read
            // throws FileNotFoundException, and other read errors such as denied access also reach
            // the caller.
            return File.ReadAllText(path, System.Text.Encoding.UTF8);
        }
        internal static DynamicTemplateReader FindProxy;
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DynamicTemplateReader()
        {
            Managers.WrapperTag.CalculateTag();
            CancelProxy();
            ReflectProxy();
            MapProxy();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ComputeProxy(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloneProxy(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SetupProxy(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InitProxy()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DynamicTemplateReader RegisterProxy()
        {
            return FindProxy;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectProxy()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopProxy()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelProxy()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MapProxy()
        {
        }
    }
}
