using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

/// <summary>
/// Extension methods over MySQL stored-procedure parameters. The default names match the constants
/// in MySqlParameterFactory.
/// </summary>
public static class MySqlParameterArrayExtensions
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this List<MySqlParameter> parameters, string procedureName)
    {
        (parameters == null ? null : parameters.ToArray()).PrintCallParams(procedureName);
    }

    /// <summary>
    /// Prints the procedure name, then each parameter's name and value, through DebugSqlProc.Print.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this MySqlParameter[] parameters, string procedureName)
    {
        alvonor.DebugSqlProc.Print(parameters, procedureName);
    }

    /// <summary>
    /// True when the return parameter holds a number above 0; false when it is 0, negative or
    /// missing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool GetReturnBool(this MySqlParameter[] parameters, string name = MySqlParameterFactory.ReturnValueParam)
    {
        return parameters.GetInt32Param(name, 0) > 0;
    }

    /// <summary>
    /// The error text, or an empty string when the parameter is missing or null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetErrorInfo(this MySqlParameter[] parameters, string name = MySqlParameterFactory.ErrorInfo)
    {
        return parameters.GetStringParam(name);
    }

    /// <summary>
    /// The return number, or -1 when the parameter is missing, null or not a number.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetReturnInt(this MySqlParameter[] parameters, string name)
    {
        return parameters.GetInt32Param(name);
    }

    /// <summary>
    /// The return text, or null when the parameter is missing or null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetReturnString(this MySqlParameter[] parameters, string name)
    {
        return parameters.GetStringParam(name, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetStringParam(this MySqlParameter[] parameters, string name, string defaultValue = "")
    {
        object value = parameters.GetParam(name);
        return (value == null || value == DBNull.Value) ? defaultValue : value.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetInt32Param(this MySqlParameter[] parameters, string name, int defaultValue = -1)
    {
        int result;
        return int.TryParse(Convert.ToString(parameters.GetParam(name)), out result) ? result : defaultValue;
    }

    /// <summary>
    /// The value of the first parameter whose name equals name exactly, or null when the array is
    /// null or holds no such parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object GetParam(this MySqlParameter[] parameters, string name)
    {
        if (parameters == null)
            return null;

        ParameterNameMatcher matcher = new ParameterNameMatcher();
        matcher.Name = name;
        return parameters.Where(matcher.IsMatch).Select(ParameterValueSelector.GetValueFunc ?? (ParameterValueSelector.GetValueFunc = ParameterValueSelector.Instance.GetValue)).FirstOrDefault();
    }

    /// <summary>
    /// The type initializer runs once, before the first use of any extension here. The calls below
    /// run in order, and an exception in any of them makes the whole type unusable for the rest of
    /// the AppDomain.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static MySqlParameterArrayExtensions()
    {
        alvonor.Common.Mapper.ComputeTokenizer();
        PublishError();

        // This runs only after PublishError has returned.
        alvonor.Common.Mapper.CustomizeTokenizer();

        InitError();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PublishError()
    {
    }

    /// <summary>
    /// Nested helper that holds a name in the Name field. IsMatch matches a parameter whose
    /// name equals it (a null element never matches); DisableConsumer is unused and returns true.
    /// </summary>
    private sealed class ParameterNameMatcher
    {
        public string Name;
        private static ParameterNameMatcher LogoutGlobal;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParameterNameMatcher()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsMatch(MySqlParameter parameter)
        {
            return parameter != null && parameter.ParameterName == Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool DisableConsumer(MySqlParameter parameter)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void TestGlobal()
        {
        }

        /// <summary>
        /// Runs once before ParameterNameMatcher is first used. InitGlobal runs before TestGlobal
        /// and VerifyGlobal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ParameterNameMatcher()
        {
            alvonor.Common.Mapper.ComputeTokenizer();
            InitGlobal();
            TestGlobal(); VerifyGlobal();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PublishGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RemoveGlobal()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ParameterNameMatcher AddGlobal()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyGlobal()
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object AddError(int index)
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool LogoutError()
    {
        return true;
    }

    /// <summary>
    /// Holds a shared instance in Instance. The GetValueFunc delegate is a public mutable static,
    /// so any code in the class can replace it.
    /// </summary>
    [Serializable]
    private sealed class ParameterValueSelector
    {
        public static readonly ParameterValueSelector Instance;
        public static Func<MySqlParameter, object> GetValueFunc;
        private static ParameterValueSelector QueryGlobal;

        /// <summary>
        /// Instance is readonly, so it can only be assigned here, after the four preparatory calls
        /// have finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ParameterValueSelector()
        {
            alvonor.Common.Mapper.ComputeTokenizer();
            alvonor.Common.Mapper.PatchTokenizer();
            MoveGlobal();
            PatchGlobal(); PopGlobal();

            Instance = new ParameterValueSelector();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParameterValueSelector()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object GetValue(MySqlParameter parameter)
        {
            return parameter.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopGlobal()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PostGlobal()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ParameterValueSelector InterruptGlobal()
        {
            return null;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object TestError(object first, object second)
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InitError()
    {
    }
}
