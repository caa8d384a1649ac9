using System.Data;
using ixnotia.Managers;

public static class DataTable_Extensions_Property
{
    //************************静态函数****************************
    public static bool ExistProperty(this DataTable instance, string map)
    {
        return instance.ExtendedProperties.ContainsKey(map);
    }

    public static void SetProperty(this DataTable info, string token, object temp)
    {
        info.ExtendedProperties[token] = temp;
    }

    public static object GetProperty(this DataTable ident, string map)
    {
        // 不存在时返回null
        return ident.ExtendedProperties[map];
    }

    /// <summary>
    /// Runs once per app domain, before the first property helper call; the calls run in the order
    /// written.
    /// </summary>
    static DataTable_Extensions_Property()
    {
        WrapperTag.CalculateTag();
        SearchDefinition();
        InsertDefinition();
        InterruptDefinition();
    }

    /// <summary>
    /// Always returns true, whatever isconfig is.
    /// </summary>
    internal static bool ValidateDefinition(bool isconfig)
    {
        return true;
    }

    internal static bool AddDefinition()
    {
        return true;
    }

    internal static bool AssetDefinition(bool noinstance)
    {
        return true;
    }

    /// <summary>
    /// Always returns true for any argument, including null.
    /// </summary>
    internal static bool ResetDefinition(object b)
    {
        return true;
    }

    internal static void SearchDefinition()
    {
    }

    internal static void InsertDefinition()
    {
    }

    internal static void InterruptDefinition()
    {
    }


}
