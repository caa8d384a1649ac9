/*
 * Adds one column to a table with a name, a caption, an optional type and an optional expression,
 * returning the new column so callers can set more on it.
 */
using System;
using System.Data;
using ixnotia.Managers;

public static class DataTable_Extensions_AddColumnEx
{
    /// <summary>
    /// 添加列:reg为英文名,helper为中文名(标题),setup2为类型(null时为string),attr3为列表达式;返回新列
    /// </summary>
    public static DataColumn AddColumnEx(
        this DataTable setup,
        string reg,
        string helper,
        Type setup2 = null,
        string attr3 = "")
    {
        // A null type falls back to string; an empty expression leaves an ordinary column, while a
        // non-empty one such as "price * qty" makes a computed column whose value DataTable
        // derives from other columns.
        DataColumn col = setup.Columns.Add(reg, setup2 ?? typeof(string), attr3);
        col.Caption = helper;
        return col;
    }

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
