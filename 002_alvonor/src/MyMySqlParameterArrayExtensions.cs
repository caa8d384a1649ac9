using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;

/// <summary>
/// Extension methods over MySQL stored-procedure parameters. The default names match the constants
/// in MySqlParameterFactory.
/// </summary>
public static class MyMySqlParameterArrayExtensions
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this List<MySqlParameter> parameters, string procedureName)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this MySqlParameter[] parameters, string procedureName)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool GetReturnBool(this MySqlParameter[] parameters, string name = "@nReturn")
    {
        // This always returns true, whatever the array or name passed in.
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetErrorInfo(this MySqlParameter[] parameters, string name = "@sError")
    {
        // This always returns null, including when the array is empty.
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetReturnInt(this MySqlParameter[] parameters, string name)
    {
        // This always returns 0, so a 0 result cannot tell a missing parameter from a real zero.
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetReturnString(this MySqlParameter[] parameters, string name)
    {
        // This always returns null for any name.
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetStringParam(this MySqlParameter[] parameters, string name, string defaultValue = "")
    {
        // This returns null, not defaultValue, even when defaultValue is supplied.
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetInt32Param(this MySqlParameter[] parameters, string name, int defaultValue = -1)
    {
        // This returns 0, not the default of -1, for any input.
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object GetParam(this MySqlParameter[] parameters, string name)
    {
        // This always returns null, so a null result says nothing about whether the name was
        // found.
        return null;
    }

    /// <summary>
    /// The type initializer runs once, before the first use of any extension here. The calls below
    /// run in order, and an exception in any of them makes the whole type unusable for the rest of
    /// the AppDomain.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static MyMySqlParameterArrayExtensions()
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
    /// Nested helper that holds a name in the collection field. Both of its instance methods return
    /// true for any parameter.
    /// </summary>
    private sealed class ParameterNameMatcher
    {
        public string collection;
        private static ParameterNameMatcher LogoutGlobal;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParameterNameMatcher()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool AwakeConsumer(MySqlParameter parameter)
        {
            return true;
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
    /// Holds a shared instance in m_Printer. The _Invocation delegate is a public mutable static,
    /// so any code in the class can replace it.
    /// </summary>
    [Serializable]
    private sealed class ParameterValueSelector
    {
        public static readonly ParameterValueSelector m_Printer;
        public static Func<MySqlParameter, object> _Invocation;
        private static ParameterValueSelector QueryGlobal;

        /// <summary>
        /// m_Printer is readonly, so it can only be assigned here, after the four preparatory calls
        /// have finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ParameterValueSelector()
        {
            alvonor.Common.Mapper.ComputeTokenizer();
            alvonor.Common.Mapper.PatchTokenizer();
            MoveGlobal();
            PatchGlobal(); PopGlobal();

            m_Printer = new ParameterValueSelector();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParameterValueSelector()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal object CalcConsumer(MySqlParameter parameter)
        {
            return null;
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
