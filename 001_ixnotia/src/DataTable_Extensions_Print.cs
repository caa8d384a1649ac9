using System;
using System.Data;
using ixnotia.Managers;


public static class DataTable_Extensions_Print
{
    //************************静态函数*******************************

    /// <summary>
    /// 显示表的数据结构(每列的英文名、中文名、类型)
    /// </summary>
    public static void PrintTableStruct(this DataTable spec)
    {
        foreach (DataColumn col in spec.Columns)
        {
            Console.WriteLine(col.ColumnName + "\t" + col.Caption + "\t" + col.DataType.Name);
        }
    }

    /// <summary>
    /// 显示表的数据:先列名,再逐行,用second分隔
    /// </summary>
    public static void PrintTableData(this DataTable config, string second = ", ")
    {
        Console.WriteLine(string.Join(second, config.GetColumnFieldList()));
        foreach (DataRow row in config.Rows)
        {
            row.PrintDataRow(second);
        }
    }

    /// <summary>
    /// 显示一行的数据,用map分隔(默认" | ")
    /// </summary>
    public static void PrintDataRow(this DataRow value, string map = " | ")
    {
        Console.WriteLine(string.Join(map, value.GetFieldList()));
    }

    /// <summary>
    /// Runs once, before any print method is first used; the four calls keep their written order.
    /// </summary>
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

    /// <summary>
    /// Always returns true.
    /// </summary>
    internal static bool PostDefinition()
    {
        return true;
    }
}
