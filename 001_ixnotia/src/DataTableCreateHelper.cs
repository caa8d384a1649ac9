using System;
using System.Collections.Generic;
using System.Data;

public class DataTableCreateHelper
{
    //***********************静态方法***************************

    public static DataTable CreateDataTable(List<TColumnModel> first)
    {
        return null;
    }

    /// <summary>
    /// Takes two counts and a callback that maps an int to a string.
    /// </summary>
    public static DataTable CreateDataTable(int res_high, int row_caller, Func<int, string> c)
    {
        return null;
    }

    /// <summary>
    /// When cont is omitted, it is passed as null.
    /// </summary>
    public static DataTable CreateDataTable(int spec_low, Func<int, string> cont = null)
    {
        return null;
    }

    /// <summary>
    /// 根据列名创建table
    /// </summary>
    /// <param name="v">列名集合</param>
    /// <returns></returns>
    public static DataTable CreateDataTable(List<string> v)
    {
        return null;
    }

    //***********************静态属性及类*************************

    internal static DataTableCreateHelper EnableDefinition;

    //***********************方法*************************
    internal static void ViewDefinition()
    {
    }

    /// <summary>
    /// Always returns true.
    /// </summary>
    internal static bool DisableDefinition()
    {
        return true;
    }

    /// <summary>
    /// Always returns null, so callers must handle a null result.
    /// </summary>
    internal static DataTableCreateHelper SetDefinition()
    {
        return null;
    }

    internal static void CustomizeDefinition()
    {
    }
}
