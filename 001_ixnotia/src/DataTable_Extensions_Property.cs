/*
 * Stores, checks and reads keyed values in a DataTable's ExtendedProperties, so metadata travels
 * with the table itself rather than with one column.
 */
using System.Data;
using ixnotia.Managers;

public static class DataTable_Extensions_Property
{
    //************************静态函数****************************
    public static bool ExistProperty(this DataTable table, string key)
    {
        // Presence is by key, so a key whose stored value is null still reports true.
        return table.ExtendedProperties.ContainsKey(key);
    }

    public static void SetProperty(this DataTable table, string key, object value)
    {
        // Adds the key or replaces its value; a null key makes the collection throw
        // ArgumentNullException.
        table.ExtendedProperties[key] = value;
    }

    public static object GetProperty(this DataTable table, string key)
    {
        // 不存在时返回null
        return table.ExtendedProperties[key];
    }

    static DataTable_Extensions_Property()
    {
        WrapperTag.CalculateTag();
        SearchDefinition();
        InsertDefinition();
        InterruptDefinition();
    }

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
