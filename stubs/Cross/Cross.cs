// Stand-in for Cross (the maker's sign-in and product library; outside code, not to be had here):
// only the members this program calls. Nobody is signed in here.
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

        public static void AddLoginLog() { }
    }

    public static class MsgNotification
    {
        public static void SendLogOutEventNotification(string reason) { }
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
