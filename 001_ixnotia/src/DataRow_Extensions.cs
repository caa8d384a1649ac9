using System.Collections.Generic;
using System.Data;
using ixnotia.Managers;

public static class DataRow_Extensions
{
    public static void AddListData(this DataRow row, List<object> col)
    {

    }

    public static List<string> GetFieldList(this DataRow def)
    {
        return null;
    }

    /// <summary>
    /// Runs once per app domain, before the first use of any member of this class.
    /// </summary>
    static DataRow_Extensions()
    {
        // These four calls run in the order written, so CalculateTag always runs before PopTag and
        // CancelTag.
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        WrapperTag.CancelTag();
        ManageDefinition();
    }

    internal static void ManageDefinition()
    {
    }

    internal static bool CreateDefinition()
    {
        return true;
    }
}
