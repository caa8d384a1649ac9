using Newtonsoft.Json;

namespace ixnotia.Util
{
    public class PublishHelper
    {
        
        /// <summary>
        /// 工程配置
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static bool IsDebugDll(string filepath)
        {
            // Reports true for any path, including null or a file that does not exist.
            return true;
        }

        
    }
}
