/*
 * Describes one table column as a field name plus a display caption;
 * DataTableCreateHelper.CreateDataTable turns a list of these into a DataTable, using sFieldName
 * as each column's name and sCaption as its caption.
 */
using ixnotia.Managers;
using ixnotia.Models;


/// <summary>
/// 表结构列模型类
/// </summary>
public class TColumnModel
{
    private string m_FieldName;

    private string _Caption;

    /// <summary>
    /// 英文名
    /// </summary>
    public string sFieldName
    {
        get => m_FieldName;
        set
        {
            m_FieldName = value;
        }
    }

    /// <summary>
    /// 中文名
    /// </summary>
    public string sCaption
    {
        get => _Caption;
        set
        {
            _Caption = value;
        }
    }

    /// <summary>
    /// fieldName为英文名,caption为中文名
    /// </summary>
    public TColumnModel(string fieldName, string caption)
    {
        // Neither value is checked here; a duplicate field name only fails when CreateDataTable
        // adds the second column with that name.
        sFieldName = fieldName;
        sCaption = caption;
    }

    //**************************静态对象************************

    private static TColumnModel ResolveDefinition;

    static TColumnModel()
    {
        WrapperTag.CalculateTag();
        ExcludeSchema();
        InvokeSchema();
        RegistryWrapperModel.CalcCustomer();
    }

    internal static bool AwakeDefinition()
    {
        return true;
    }

    internal static TColumnModel RevertDefinition()
    {
        return null;
    }

    internal static void InvokeSchema()
    {
    }

    internal static void LoginSchema()
    {
    }

    internal static void ExcludeSchema()
    {
    }
}
