/*
 * Adds SafeAdd to Dictionary<TKey,TValue>. A missing key is added. An existing key gets the new
 * value only when the last argument is true, which is the default, so Add's duplicate-key
 * exception is not raised. The internal methods take no input: two are empty and one returns true.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ixnotia.Managers;


/// <summary>
/// 字典类扩充
/// </summary>
/// 
public static class Dictionary_Extensions_SafeAdd
{
    /// <summary>
    /// 安全添加，避免重复key添加报异常
    /// </summary>
    /// <param name="task"></param>
    /// <param name="cont"></param>
    /// <param name="dic"></param>
    /// <param name="istask2"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SafeAdd<TKey, TValue>(this Dictionary<TKey, TValue> task, TKey cont, TValue dic, bool istask2 = true)
    {
        // key 已存在时，istask2 为真则覆盖旧值，否则保留旧值
        if (!task.ContainsKey(cont))
            task.Add(cont, dic);
        else if (istask2)
            task[cont] = dic;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PublishSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FillSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ViewSchema() { return true; }
}
