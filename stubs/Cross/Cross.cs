// Stand-in for Cross (the maker's sign-in and product library; outside code, not to be had here):
// only the members this program calls. Nobody is signed in until the sign-in stand-in (UserService)
// accepts an account; logging out signs that user out again.
namespace Cross.Models
{
    public class ProductModel { }

    public class Product2024Model : ProductModel
    {
        public string ProductActor { get; set; }
        public string ProductID { get; set; }
        public bool IsVerify { get; set; }

        public object GetParameter() { return this; }
    }

    public class UserInfoModel
    {
        public string User_Role { get; set; }
        public string User_Account { get; set; }
    }
}

namespace Cross.CrossHelper
{
    public static class BaseDef
    {
        public const string g_keyTConCache = "g_keyTConCache";
    }

    public static class ConnMainSingleton
    {
        /// <summary>Null: no user is signed in.</summary>
        public static Cross.Models.UserInfoModel UserInfo { get; set; }

        /// <summary>No log server here: the login log entry is dropped.</summary>
        public static void AddLoginLog() { }
    }

    public static class MsgNotification
    {
        /// <summary>Logs the signed-in user out.</summary>
        public static void SendLogOutEventNotification(string reason)
        {
            ConnMainSingleton.UserInfo = null;
        }
    }

    public static class ConfUitl
    {
        /// <summary>No contact program is installed here.</summary>
        public static string GetMainFormPath() { return ""; }
    }
}

namespace Cross.CrossSingleton
{
    public static class CCache
    {
        /// <summary>Nothing is cached here.</summary>
        public static object Get(string key)
        {
            return null;
        }
    }
}
