/*
 * Builds new DataTables from column models, from a list of names, or from a column count with an
 * optional naming function, the count form optionally pre-filled with blank rows. The model
 * overload goes through AddColumnEx so each column gets a caption as well as a name; the other
 * overloads add plain string columns.
 */
using System;
using System.Collections.Generic;
using System.Data;

public class DataTableCreateHelper
{
    //***********************静态方法***************************

    /// <summary>
    /// 根据列模型(英文名,中文名)创建table
    /// </summary>
    public static DataTable CreateDataTable(List<TColumnModel> columns)
    {
        DataTable dt = new DataTable();
        foreach (TColumnModel m in columns)
        {
            // No type is passed, so AddColumnEx makes a string column and sets its caption from
            // sCaption.
            dt.AddColumnEx(m.sFieldName, m.sCaption);
        }
        return dt;
    }

    /// <summary>
    /// 创建columnCount列、rowCount个空行的table,列名由columnName(列序号)给出
    /// </summary>
    public static DataTable CreateDataTable(int columnCount, int rowCount, Func<int, string> columnName)
    {
        // Columns are created first so each NewRow carries the full schema; rowCount 2 with 3
        // columns gives two rows of three DBNull cells.
        DataTable dt = CreateDataTable(columnCount, columnName);
        for (int i = 0; i < rowCount; i++)
        {
            dt.Rows.Add(dt.NewRow());
        }
        return dt;
    }

    /// <summary>
    /// 创建columnCount列的table,列名由columnName(列序号,从0起)给出;columnName为null时用默认列名Column1,Column2...
    /// </summary>
    public static DataTable CreateDataTable(int columnCount, Func<int, string> columnName = null)
    {
        DataTable dt = new DataTable();
        for (int i = 0; i < columnCount; i++)
        {
            // Without a naming function Columns.Add() names columns Column1, Column2 and so on;
            // with one, i => "c" + i gives c0, c1, c2, and a repeated name throws
            // DuplicateNameException.
            if (columnName == null)
                dt.Columns.Add();
            else
                dt.Columns.Add(columnName(i));
        }
        return dt;
    }

    /// <summary>
    /// 根据列名创建table
    /// </summary>
    /// <param name="v">列名集合</param>
    /// <returns></returns>
    public static DataTable CreateDataTable(List<string> names)
    {
        DataTable dt = new DataTable();
        foreach (string name in names)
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

    internal static bool DisableDefinition()
    {
        return true;
    }

    internal static DataTableCreateHelper SetDefinition()
    {
        return null;
    }

    internal static void CustomizeDefinition()
    {
    }
}
