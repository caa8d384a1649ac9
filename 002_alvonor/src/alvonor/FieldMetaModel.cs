using Newtonsoft.Json.Linq;
using System;
using System.Xml.Serialization;
namespace alvonor
{
  /// <summary>
  /// Column metadata for one table field, filled from database schema reads; nullable nMaxChars
  /// means the length may be unknown.
  /// </summary>
  [Serializable]
  public class FieldMetaModel
  {
    /// <summary>
    /// 获取或设置  表名
    /// </summary>
    public string sTableName { get; set; }
    /// <summary>
    /// 获取或设置  字段名
    /// </summary>
    public string sFieldName { get; set; }
    /// <summary>
    /// 获取或设置  字段类型
    /// </summary>
    public string sFieldType { get; set; }

    /// <summary>
    /// 获取或设置  C#字段类型
    /// </summary>
    public string sCSharpType { get; set; }
    /// <summary>
    /// 获取或设置  字段描述
    /// </summary>
    public string sFieldDesc { get; set; }
    /// <summary>
    /// 获取或设置  最大长度
    /// </summary>
    public Nullable<int> nMaxChars { get; set; }
    /// <summary>
    /// 获取或设置  默认值
    /// </summary>
    public string sDefVal { get; set; }
    /// <summary>
    /// 获取或设置  是否自增长
    /// </summary>
    public bool bAutoInc { get; set; }
    /// <summary>
    /// 获取或设置  是否是主键
    /// </summary>
    public bool bIsPKey { get; set; }
    /// <summary>
    /// 获取或设置  是否可以Null
    /// </summary>
    public bool bCanNull { get; set; }
    /// <summary>
    /// 获取或设置  旧表名
    /// </summary>
    public string sOldTableName { get; set; }
    /// <summary>
    /// 获取或设置  旧字段名
    /// </summary>
    public string sOldFieldName { get; set; }
    /// <summary>
    /// 获取或设置  是否是参数字段
    /// </summary>
    public int nIsProcField { get; set; }
    /// <summary>
    /// 获取或设置  检查授权
    /// </summary>
    public bool bCheckedByGrid { get; set; }


    /// <summary>
    /// 获取或设置  显示顺序
    /// </summary>
    public int nShowOrder { get; set; }

  }
  /// <summary>
  /// Adds a string value to the metadata so a field and its current value travel together.
  /// </summary>
  public class FieldDataModel : FieldMetaModel
  {
    /// <summary>
    /// 获取或设置  字段值
    /// </summary>
    public string sFieldValue { get; set; }
  }
}
