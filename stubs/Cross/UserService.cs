// Stand-in for the sign-in service of Cross (outside code, not to be had here): no server is asked.
// Any non-empty account with a non-empty password is signed in; nothing else is.
using Cross.Models;

namespace Cross.CrossHelper
{
    public static class UserService
    {
        /// <summary>Signs in and sets ConnMainSingleton.UserInfo; false when account or password is empty.</summary>
        public static bool Login(string account, string password)
        {
            if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(password))
                return false;
            ConnMainSingleton.UserInfo = new UserInfoModel { User_Account = account, User_Role = "user" };
            return true;
        }
    }
}
