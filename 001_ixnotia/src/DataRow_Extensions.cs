/*
 * Fills a DataRow from a positional list of values and reads a row back as strings;
 * DataTable_Extensions_AddRowEx and DataTable_Extensions_Print build on these two calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ixnotia.Managers;

public static class DataRow_Extensions
{
    /// <summary>
    /// 按列顺序把values中的值填入行(null填DBNull)
    /// </summary>
    public static void AddListData(this DataRow row, List<object> values)
    {
        // Values map by position, values[0] to column 0 and so on; a list longer than the column
        // count throws, while a shorter one leaves the remaining cells untouched.
        for (int i = 0; i < values.Count; i++)
        {
            row[i] = values[i] ?? DBNull.Value;
        }
    }

    /// <summary>
    /// 获得行中各列值的文本集合
    /// </summary>
    public static List<string> GetFieldList(this DataRow row)
    {
        List<string> list = new List<string>();
        foreach (object o in row.ItemArray)
        {
            // Missing values are stored as DBNull, whose text is an empty string.
            list.Add(o.ToString());
        }
        return list;
    }

    static DataRow_Extensions()
    {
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
