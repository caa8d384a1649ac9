/*
 * Holds the MySQL output-parameter names that MySqlParameterArrayExtensions.GetReturnBool and
 * GetErrorInfo use when no name is given; GetReturnInt and GetReturnString there take a name
 * explicitly.
 */
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

/// <summary>
/// Because the names are const, callers compile the string into their default arguments, so
/// changing one takes effect only after those callers are rebuilt.
/// </summary>
public class MySqlParameterFactory
{
    /// <summary>
    /// The default name of MySqlParameterArrayExtensions.GetReturnBool.
    /// </summary>
    public const string ReturnValueParam = "@nReturn";
    /// <summary>
    /// The default name of MySqlParameterArrayExtensions.GetErrorInfo.
    /// </summary>
    public const string ErrorInfo = "@sError";
    private static MySqlParameterFactory VerifyError;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MySqlParameterFactory()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InterruptError()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool QueryError()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static MySqlParameterFactory PostError()
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void MoveError()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PatchError()
    {
    }
}
