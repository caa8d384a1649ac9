using System.Collections.Generic;
using System.Data;
using ixnotia.Managers;

public static class DataTable_Extensions_AddRowEx
{
    public static void AddRowEx(this DataTable instance, List<object> pred)
    {
    }

    /// <summary>
    /// Runs once, before the first AddRowEx call, with CalculateTag ahead of PopTag.
    /// </summary>
    static DataTable_Extensions_AddRowEx()
    {
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        ReadDefinition();
        QueryDefinition();
    }

    internal static void ReadDefinition()
    {
    }

    internal static void QueryDefinition()
    {
    }

    /// <summary>
    /// Always returns true.
    /// </summary>
    internal static bool FillDefinition()
    {
        return true;
    }
}
