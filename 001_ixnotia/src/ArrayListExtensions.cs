/*
 * Converts an untyped ArrayList into a typed T[] or into a string[] of the same length and order.
 */
using System.Collections;
using ixnotia.Managers;
using ixnotia.Models;

public static class ArrayListExtensions
{
    public static T[] ToArrayEx<T>(this ArrayList reference)
    {
        // ToArray(typeof(T)) builds an array of T; an element not assignable to T makes it throw
        // InvalidCastException rather than skip the element.
        return (T[])reference.ToArray(typeof(T));
    }

    public static string[] ToStringArrayEx(this ArrayList value)
    {
        // 每个元素转成字符串，null 元素转成空串
        string[] arr = new string[value.Count];
        for (int i = 0; i < value.Count; i++)
            arr[i] = System.Convert.ToString(value[i]);
        return arr;
    }

    static ArrayListExtensions()
    {
        WrapperTag.CalculateTag();
        StopSchema();
        CancelSchema();
        RegistryWrapperModel.CalcCustomer();
    }

    internal static bool SetupSchema()
    {
        return true;
    }

    internal static void StopSchema()
    {
    }

    internal static void CancelSchema()
    {
    }
}
