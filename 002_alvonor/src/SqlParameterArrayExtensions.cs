using System;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;

public static class SqlParameterArrayExtensions
{
    /// <summary>
    /// True when the return parameter holds a number above 0; false when it is 0, negative or
    /// missing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool GetReturnBool(this SqlParameter[] parameters, string name = SqlParameterFactory.ReturnValueParam)
    {
        return parameters.GetInt32Param(name, 0) > 0;
    }

    /// <summary>
    /// The return number, or -1 when the parameter is missing, null or not a number.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetReturnInt(this SqlParameter[] parameters, string name = SqlParameterFactory.ReturnValueParam)
    {
        return parameters.GetInt32Param(name);
    }

    /// <summary>
    /// The return text, or null when the parameter is missing or null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetReturnString(this SqlParameter[] parameters, string name = SqlParameterFactory.ReturnValueParam)
    {
        return parameters.GetStringParam(name, null);
    }

    /// <summary>
    /// The error text, or an empty string when the parameter is missing or null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetErrorInfo(this SqlParameter[] parameters, string name = SqlParameterFactory.ErrorInfo)
    {
        return parameters.GetStringParam(name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetStringParam(this SqlParameter[] parameters, string name, string defaultValue = "")
    {
        object value = parameters.GetParam(name);
        return (value == null || value == DBNull.Value) ? defaultValue : value.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetInt32Param(this SqlParameter[] parameters, string name, int defaultValue = -1)
    {
        int result;
        return int.TryParse(Convert.ToString(parameters.GetParam(name)), out result) ? result : defaultValue;
    }

    /// <summary>
    /// The value of the first parameter whose name equals name exactly, or null when the array is
    /// null or holds no such parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object GetParam(this SqlParameter[] parameters, string name)
    {
        if (parameters == null)
            return null;

        SqlParameterNameMatcher matcher = new SqlParameterNameMatcher();
        matcher.Name = name;
        return parameters.Where(matcher.IsMatch).Select(SqlParameterValueSelector.GetValueFunc ?? (SqlParameterValueSelector.GetValueFunc = SqlParameterValueSelector.Instance.GetValue)).FirstOrDefault();
    }

    /// <summary>
    /// The type initializer runs once before first use. FlushError, NewError and ListError run
    /// strictly in that order, after ComputeTokenizer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static SqlParameterArrayExtensions()
    {
        alvonor.Common.Mapper.ComputeTokenizer();
        FlushError();
        NewError();

        ListError();
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CalcError()
    {
        return true;
    }

    /// <summary>
    /// Stores a name in Name. IsMatch matches a parameter whose name equals it (a null element
    /// never matches); CustomizeConsumer is unused and returns true.
    /// </summary>
    private sealed class SqlParameterNameMatcher
    {
        public string Name;
        private static SqlParameterNameMatcher CreateGlobal;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlParameterNameMatcher()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsMatch(SqlParameter parameter)
        {
            return parameter != null && parameter.ParameterName == Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool CustomizeConsumer(SqlParameter parameter)
        {
            return true;
        }

        /// <summary>
        /// InstantiateGlobal runs before CalcGlobal, and RateGlobal runs last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SqlParameterNameMatcher()
        {
            alvonor.Common.Mapper.ComputeTokenizer();
            InstantiateGlobal(); CalcGlobal();

            RateGlobal();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PushGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StartGlobal()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SqlParameterNameMatcher UpdateGlobal()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InstantiateGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalcGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RateGlobal()
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FlushError()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void NewError()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ListError()
    {
    }

    /// <summary>
    /// Instance is created once in the static constructor. GetValueFunc is a public settable delegate
    /// shared by all callers.
    /// </summary>
    [Serializable]
    private sealed class SqlParameterValueSelector
    {
        public static readonly SqlParameterValueSelector Instance;
        public static Func<SqlParameter, object> GetValueFunc;
        private static SqlParameterValueSelector FlushGlobal;

        /// <summary>
        /// The four setup calls complete before Instance is assigned, so Instance is not set until
        /// all of them have run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SqlParameterValueSelector()
        {
            alvonor.Common.Mapper.ComputeTokenizer();
            StopGlobal(); ForgotGlobal();
            SortGlobal();
            ManageGlobal();

            Instance = new SqlParameterValueSelector();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlParameterValueSelector()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetValue(SqlParameter parameter)
        {
            return parameter.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ManageGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NewGlobal()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SqlParameterValueSelector ListGlobal()
        {
            return null;
        }
    }
}
