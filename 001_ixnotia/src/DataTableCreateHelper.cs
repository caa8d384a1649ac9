using System;
using System.Collections.Generic;
using System.Data;

public class DataTableCreateHelper
{
    //***********************静态方法***************************

    /// <summary>
    /// 根据列模型(英文名,中文名)创建table
    /// </summary>
    public static DataTable CreateDataTable(List<TColumnModel> first)
    {
        DataTable dt = new DataTable();
        foreach (TColumnModel m in first)
        {
            dt.AddColumnEx(m.sFieldName, m.sCaption);
        }
        return dt;
    }

    /// <summary>
    /// 创建res_high列、row_caller个空行的table,列名由c(列序号)给出
    /// </summary>
    public static DataTable CreateDataTable(int res_high, int row_caller, Func<int, string> c)
    {
        DataTable dt = CreateDataTable(res_high, c);
        for (int i = 0; i < row_caller; i++)
        {
            dt.Rows.Add(dt.NewRow());
        }
        return dt;
    }

    /// <summary>
    /// 创建spec_low列的table,列名由cont(列序号,从0起)给出;cont为null时用默认列名Column1,Column2...
    /// </summary>
    public static DataTable CreateDataTable(int spec_low, Func<int, string> cont = null)
    {
        DataTable dt = new DataTable();
        for (int i = 0; i < spec_low; i++)
        {
            if (cont == null)
                dt.Columns.Add();
            else
                dt.Columns.Add(cont(i));
        }
        return dt;
    }

    /// <summary>
    /// 根据列名创建table
    /// </summary>
    /// <param name="v">列名集合</param>
    /// <returns></returns>
    public static DataTable CreateDataTable(List<string> v)
    {
        DataTable dt = new DataTable();
        foreach (string name in v)
        {
            dt.Columns.Add(name);
        }
        return dt;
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
