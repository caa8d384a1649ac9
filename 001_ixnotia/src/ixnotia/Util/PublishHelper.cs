/*
 * Tells whether an assembly file was compiled for debugging by loading it and reading its
 * DebuggableAttribute.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace ixnotia.Util
{
    public class PublishHelper
    {
        
        /// <summary>
        /// 工程配置: 该程序集是否以 Debug 方式编译
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static bool IsDebugDll(string filepath)
        {
            if (!File.Exists(filepath))
                return false;
            var attr = Assembly.LoadFile(Path.GetFullPath(filepath)).GetCustomAttribute<DebuggableAttribute>();
            // A missing attribute gives false; JIT tracking being enabled counts as a debug build.
            return attr != null && attr.IsJITTrackingEnabled;
        }

        
    }
}
