using System;
using System.Data;
using ixnotia.Managers;

public static class DataTable_Extensions_AddColumnEx
{
    /// <summary>
    /// Always returns null rather than a new column; setup2 defaults to null and attr3 to "".
    /// </summary>
    public static DataColumn AddColumnEx(
        this DataTable setup,
        string reg,
        string helper,
        Type setup2 = null,
        string attr3 = "")
    {
        return default(DataColumn);
    }

    /// <summary>
    /// Runs once, before AddColumnEx is first used; CancelTag runs between CallSchema and
    /// LogoutSchema.
    /// </summary>
    static DataTable_Extensions_AddColumnEx()
    {
        WrapperTag.CalculateTag();
        CallSchema();
        WrapperTag.CancelTag();
        LogoutSchema();
    }

    internal static bool CountSchema(object b)
    {
        return true;
    }

    internal static object ChangeSchema(int column_i)
    {
        // Always returns null, whatever the index.
        return null;
    }

    internal static void RateSchema(object b, object c, object e)
    {
    }

    internal static bool IncludeSchema()
    {
        return true;
    }

    internal static void CallSchema()
    {
    }

    internal static void LogoutSchema()
    {
    }
}
