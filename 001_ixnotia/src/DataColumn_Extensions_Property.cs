/*
 * Stores, checks and reads keyed values in a DataColumn's ExtendedProperties collection, so
 * arbitrary metadata travels with the column; DataTable_Extensions_Property offers the same three
 * calls for a whole table.
 */
using System.Data;
using ixnotia.Managers;

public static class DataColumn_Extensions_Property
{
    //************************静态函数****************************
    public static bool ExistProperty(this DataColumn column, string key)
    {
        // Presence is checked by key only, so a key stored with a null value still counts as
        // present.
        return column.ExtendedProperties.ContainsKey(key);
    }

    public static void SetProperty(this DataColumn column, string key, object value)
    {
        // The indexer adds a missing key or overwrites an existing one, so setting the same key
        // twice keeps only the last value.
        column.ExtendedProperties[key] = value;
    }

    public static object GetProperty(this DataColumn column, string key)
    {
        // 不存在时返回null
        return column.ExtendedProperties[key];
    }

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
