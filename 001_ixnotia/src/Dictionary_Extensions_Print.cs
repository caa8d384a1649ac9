/*
 * Prints a dictionary to the console as a caption line followed by one key-tab-value line per
 * entry.
 */
using System.Collections.Generic;
using ixnotia.Managers;

public static class Dictionary_Extensions_Print
{
    public static void Print<TKey, TValue>(this Dictionary<TKey, TValue> dct, string strTip = "")
    {
        // The caption line is written even when strTip is empty, giving a blank line before the
        // entries.
        System.Console.WriteLine(strTip);
        // Entries appear in the dictionary's enumeration order, not sorted by key.
        foreach (KeyValuePair<TKey, TValue> item in dct)
            System.Console.WriteLine(item.Key + "\t" + item.Value);
    }

    static Dictionary_Extensions_Print()
    {
        WrapperTag.CalculateTag();
        ManageSchema();
        EnableSchema();
        DisableSchema();
    }

    internal static void ManageSchema()
    {
    }

    internal static void EnableSchema()
    {
    }

    internal static void DisableSchema()
    {
    }

    internal static bool CreateSchema()
    {
        return true;
    }
}
