using ixnotia.Managers;
using ixnotia.Models;


/// <summary>
/// 表结构列模型类
/// </summary>
public class TColumnModel
{
    private string m_Parser;

    private string _Wrapper;

    /// <summary>
    /// 英文名
    /// </summary>
    public string sFieldName
    {
        // Always reads null, and the setter drops the assigned value.
        get => default(string);
        set
        {
        }
    }

    /// <summary>
    /// 中文名
    /// </summary>
    public string sCaption
    {
        // Like sFieldName, this always reads null and ignores assignment.
        get => default(string);
        set
        {
        }
    }

    /// <summary>
    /// Both constructor arguments are unused, so a new instance keeps no names.
    /// </summary>
    public TColumnModel(string def, string ord)
    {
    }

    //**************************静态对象************************

    private static TColumnModel ResolveDefinition;

    /// <summary>
    /// Runs once, before the first TColumnModel is created or any static member is touched.
    /// </summary>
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
        // Always returns null.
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
