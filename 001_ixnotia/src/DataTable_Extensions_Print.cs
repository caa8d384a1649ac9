using System.Data;
using ixnotia.Managers;


public static class DataTable_Extensions_Print
{
    //************************静态函数*******************************

    public static void PrintTableStruct(this DataTable spec)
    {
    }

    /// <summary>
    /// 显示表的数据结构
    /// </summary>
    public static void PrintTableData(this DataTable config, string second = ", ")
    {
    }

    /// <summary>
    /// Separator defaults to " | ", and PrintTableData defaults to ", ".
    /// </summary>
    public static void PrintDataRow(this DataRow value, string map = " | ")
    {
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
