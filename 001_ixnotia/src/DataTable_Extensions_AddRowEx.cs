/*
 * Appends one row to a table from a positional list of values, filling it through
 * DataRow_Extensions.AddListData.
 */
using System.Collections.Generic;
using System.Data;
using ixnotia.Managers;

public static class DataTable_Extensions_AddRowEx
{
    /// <summary>
    /// 按列顺序用values中的值新增一行
    /// </summary>
    public static void AddRowEx(this DataTable table, List<object> values)
    {
        // NewRow takes the table's schema but is not in the table until Rows.Add, so if filling
        // throws, no partial row is added.
        DataRow row = table.NewRow();
        row.AddListData(values);
        table.Rows.Add(row);
    }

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

    internal static bool FillDefinition()
    {
        return true;
    }
}
