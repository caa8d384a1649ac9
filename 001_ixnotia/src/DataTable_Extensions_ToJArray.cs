/*
 * Turns a DataTable into a Json.NET JArray; the serializer's DataTable handling makes each row, in
 * row order, one JObject keyed by column name, with DBNull cells written as JSON null.
 */
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ixnotia.Managers;

/// <summary>
/// DataTable扩展方法(非泛型)
/// </summary>
public static class DataTable_Extensions_ToJArray
{
    /// <summary>
    /// 将表转换为JArray
    /// </summary>
    /// <param name="instance">表</param>
    /// <returns>转换后的JArray</returns>
    public static JArray ToJArray(this DataTable instance)
    {
        // 每行转为一个JObject(列名为键)
        return JArray.FromObject(instance);
    }

    static DataTable_Extensions_ToJArray()
    {
        WrapperTag.CalculateTag();
        GetDefinition();
        WrapperTag.CancelTag();
        ConcatDefinition();
    }

    internal static bool PatchDefinition()
    {
        return true;
    }

    internal static void GetDefinition()
    {
    }

    internal static void ConcatDefinition()
    {
    }
}
