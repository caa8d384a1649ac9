/*
 * Writes a table to the console: its schema as name, caption and type per line, or its data as a
 * header of column names followed by one line per row. PrintTableData passes its own separator
 * down to PrintDataRow, so a full-table print uses ", " throughout while a single-row call
 * defaults to " | ".
 */
using System;
using System.Data;
using ixnotia.Managers;


public static class DataTable_Extensions_Print
{
    //************************静态函数*******************************

    /// <summary>
    /// 显示表的数据结构(每列的英文名、中文名、类型)
    /// </summary>
    public static void PrintTableStruct(this DataTable table)
    {
        foreach (DataColumn col in table.Columns)
        {
            Console.WriteLine(col.ColumnName + "\t" + col.Caption + "\t" + col.DataType.Name);
        }
    }

    /// <summary>
    /// 显示表的数据:先列名,再逐行,用separator分隔
    /// </summary>
    public static void PrintTableData(this DataTable table, string separator = ", ")
    {
        // For columns id and name and one row 1, Tom, the output is "id, name" then "1, Tom".
        Console.WriteLine(string.Join(separator, table.GetColumnFieldList()));
        foreach (DataRow row in table.Rows)
        {
            row.PrintDataRow(separator);
        }
    }

    /// <summary>
    /// 显示一行的数据,用separator分隔(默认" | ")
    /// </summary>
    public static void PrintDataRow(this DataRow row, string separator = " | ")
    {
        Console.WriteLine(string.Join(separator, row.GetFieldList()));
    }

    static DataTable_Extensions_Print()
    {
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        CalcDefinition();
        DeleteDefinition();
    }

    internal static void CalcDefinition()
    {
    }

    internal static void DeleteDefinition()
    {
    }

    internal static bool PostDefinition()
    {
        return true;
    }
}
