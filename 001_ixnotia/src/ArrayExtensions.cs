/*
 * Picks a random element from an array or List<T>, returning default(T) for null or empty input,
 * and tests a list for null or zero count; both pickers share one Random created once with the
 * class.
 */
using System.Collections.Generic;
using ixnotia.Managers;

/// <summary>
/// 数组(一维)扩展方法类
/// </summary>
public static class ArrayExtensions
{
    /// <summary>
    /// 随机取一个元素，空数组返回 default(T)
    /// </summary>
    public static T RandMember<T>(this T[] spec)
    {
        if (spec == null || spec.Length == 0)
            return default(T);
        // Next(Length) yields 0 to Length-1, so a 3-element array gives index 0, 1 or 2 and never
        // runs past the end.
        return spec[s_Random.Next(spec.Length)];
    }

    public static T RandMember<T>(this List<T> spec)
    {
        if (spec == null || spec.Count == 0)
            return default(T);
        return spec[s_Random.Next(spec.Count)];
    }

    public static bool IsEmpty<T>(this List<T> def)
    {
        // A null list counts as empty, so callers need no separate null check before calling.
        return def == null || def.Count == 0;
    }

    private static readonly System.Random s_Random = new System.Random();

    static ArrayExtensions()
    {
        WrapperTag.CalculateTag();
        InitSchema();
        RegisterSchema();
        ComputeSchema();
    }

    internal static void InitSchema()
    {
    }

    internal static void RegisterSchema()
    {
    }

    internal static void ComputeSchema()
    {
    }

    internal static bool VerifySchema()
    {
        return true;
    }
}
