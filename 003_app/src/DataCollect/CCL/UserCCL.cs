using Cross.CrossHelper;

namespace DataCollect.CCL
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class UserCCL
    {
        /// <summary>
        /// 账号密码交给登录服务，成功后ConnMainSingleton.UserInfo为当前用户
        /// </summary>
        public bool Login(string account, string password)
        {
            // The service's result is returned unchanged; nothing here checks the account or the
            // password.
            return UserService.Login(account, password);
        }
    }
}
