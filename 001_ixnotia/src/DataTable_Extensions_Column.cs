/*
 * Reads a table's column schema as lists: the DataColumn objects themselves, their names, or their
 * captions, all in column order. The name and caption lists are projections of GetColumnList, and
 * DataTable_Extensions_Print uses the name list for its header line.
 */
using System.Collections.Generic;
using System.Data;
using ixnotia.Managers;


/// <summary>
/// 表结构扩展方法类
/// </summary>
public static class DataTable_Extensions_Column
{
    //************************静态方法*******************************

    /// <summary>
    /// 获得表中所有列的集合
    /// </summary>
    /// <param name="table">指定表对象</param>
    /// <returns>表中所有列的集合</returns>
    public static List<DataColumn> GetColumnList(this DataTable table)
    {
        // Copies the DataColumnCollection into a List so callers can use List methods such as
        // ConvertAll; later schema changes do not alter the returned list.
        List<DataColumn> list = new List<DataColumn>();
        foreach (DataColumn col in table.Columns)
        {
            list.Add(col);
        }
        return list;
    }
    /// <summary>
    /// 获得指定表的所有列英文名的集合
    /// </summary>
    /// <param name="value">表对象</param>
    /// <returns>所有列英文名的集合</returns>
    public static List<string> GetColumnFieldList(this DataTable value)
    {
        return value.GetColumnList().ConvertAll(col => col.ColumnName);
    }

    /// <summary>
    /// 获得表中所有列中文名的集合
    /// </summary>
    /// <param name="i"></param>
    /// <returns>表中所有列中文名的集合</returns>
    public static List<string> GetColumnCaptionList(this DataTable i)
    {
        // Caption returns the column name when none was set, so untitled columns show their field
        // name here.
        return i.GetColumnList().ConvertAll(col => col.Caption);
    }

    static DataTable_Extensions_Column()
    {
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        WrapperTag.CancelTag();
        PrepareDefinition();
    }

    internal static void PrepareDefinition()
    {
    }

    internal static bool NewDefinition()
    {
        return true;
    }


}
