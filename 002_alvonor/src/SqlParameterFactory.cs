/*
 * Holds the SQL Server parameter names that every SqlParameterArrayExtensions reader uses by
 * default: ReturnValueParam for GetReturnBool, GetReturnInt and GetReturnString, and ErrorInfo for
 * GetErrorInfo.
 */
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

public class SqlParameterFactory
{
    public const string ReturnValueParam = "@returnValue";
    public const string ErrorInfo = "@ErrorInfo";
    private static SqlParameterFactory PopError;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SqlParameterFactory()
    {
    }

    /// <summary>
    /// Reading ReturnValueParam or ErrorInfo never runs this constructor, since const values are
    /// inlined at compile time.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static SqlParameterFactory()
    {
        alvonor.Common.Mapper.ComputeTokenizer();
        PushError();

        alvonor.Common.Mapper.CustomizeTokenizer();
        alvonor.Common.PredicateTokenizer.AssetAuthentication();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void UpdateError()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CreateError()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static SqlParameterFactory StartError()
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PushError()
    {
    }
}
