using System.Data;
using ixnotia.Managers;

public static class DataColumn_Extensions_Property
{
    //************************静态函数****************************
    public static bool ExistProperty(this DataColumn param, string attr)
    {
        return param.ExtendedProperties.ContainsKey(attr);
    }

    public static void SetProperty(this DataColumn config, string caller, object role)
    {
        config.ExtendedProperties[caller] = role;
    }

    public static object GetProperty(this DataColumn instance, string cont)
    {
        // 不存在时返回null
        return instance.ExtendedProperties[cont];
    }

    /// <summary>
    /// Runs once, before the first column property call; CalculateTag runs before PopTag.
    /// </summary>
    static DataColumn_Extensions_Property()
    {
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        CollectSchema();
        DefineSchema();
    }

    internal static bool CalculateSchema(bool isconfig)
    {
        return true;
    }

    internal static bool PopSchema()
    {
        return true;
    }

    internal static bool WriteSchema(bool noinstance)
    {
        return true;
    }

    /// <summary>
    /// Always returns true for any argument, including null.
    /// </summary>
    internal static bool VisitSchema(object b)
    {
        return true;
    }

    internal static void CollectSchema()
    {
    }

    internal static void DefineSchema()
    {
    }

}
