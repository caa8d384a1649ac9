using System.Threading.Tasks;

namespace app
{
    /// <summary>
    /// 授权检查
    /// </summary>
    public class LicenseTokenizerPool
    {
        /// <summary>
        /// 向授权服务检查本程序是否已授权
        /// </summary>
        public static Task<bool> PopPool()
        {
            // This runs on a pool thread so the caller's thread is not blocked. The product name
            // matches the activation call.
            return Task.Run(() => bstlib.DomainTokenizer.CheckModel("1688App"));
        }
    }
}
