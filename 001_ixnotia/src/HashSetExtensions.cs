/*
 * Lets a HashSet<string> take in every string of a list in one call. The remaining internal
 * methods are empty or return true.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ixnotia.Managers;

/// <summary>
/// 哈希集合列表类
/// </summary>
/// 
public static class HashSetExtensions
{
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    // 哈希集合扩展：增加一个列表
    public static void AddListEx(this HashSet<string> set, List<string> list)
    {
        // UnionWith skips values already in the set, so a list like ["a","a","b"] adds at most two
        // entries.
        set.UnionWith(list);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void UpdateSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PostSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OrderSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ReadSchema() { return true; }
}
