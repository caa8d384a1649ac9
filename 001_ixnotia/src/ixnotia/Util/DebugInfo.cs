using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;


namespace ixnotia.Util {
    public class DebugInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DebugInfo()
        {
            // This runs once, before the first call to any member. Callers of the conditional
            // Print methods still trigger it, but only in builds that keep those calls.
            ixnotia.Managers.WrapperTag.CalculateTag();
            CompareSpecification();
            InterruptSpecification();
            ixnotia.Models.RegistryWrapperModel.CalcCustomer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDebugMode()
        {
            // Always true, in release builds as well, so it cannot be used to tell build types
            // apart.
            return true;
        }

        #region Assert断言方式
        /// <summary>
        /// With both Conditional attributes, call sites are removed unless DEBUG or TRACE is
        /// defined where the caller is compiled, and their arguments are never evaluated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void PrintType(object last)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(string strLog)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(string[] arr, string strTip = "Array对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Print(List<string> lst, string strTip = "ArrayList对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(List<int> lst, string strTip = "ArrayList对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(System.Collections.Specialized.NameValueCollection nvCol, string strTip = "NameValueCollection对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Print(Hashtable hashTbl, string strTip = "Hashtable对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(HashSet<string> hashSet, string strTip = "Hashtable对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Print(Dictionary<string, object> dct, string strTip = "Dictionary对象")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(Dictionary<string, string> dct, string title = "Dictionary对象")
        {
        }

        /// <summary>
        /// This overload and the two Exception overloads have no Conditional attribute, so their
        /// calls stay in every build.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(BigParam bigParam,  string title = "BigParam对象")
        {
        }

        /// <summary>
        /// GetMemoryUsedRate relies on this overload in its catch block, so it must not throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(Exception e)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TracePrint(Exception param)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteDebugFile(string asset, string second)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void PrintWaring(string key)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Write(int valuecounter, string connection = "white")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithColor(object ident, System.ConsoleColor connection = ConsoleColor.White)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Write(uint value_min, string caller = "white")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Write(string value, string col = "white")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Write(string value, ConsoleColor selection)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void WriteEx(string item, params object[] args)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteGreen(string setup) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteBlue(string last) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteYellow(string value) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteBrown(string info) { }

        /// <summary>
        /// Unlike the other colour writers, WriteRed is not conditional, so its calls are compiled
        /// into every build.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteRed(string value) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void WriteRedEx(string setup, params object[] args) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteWithTid(string first, System.ConsoleColor cust = System.ConsoleColor.White) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithRedTid(string last) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithYellowTid(string reference) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithGreenTid(string res) { }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        private static void RevertParser(object first, System.ConsoleColor b)
        {
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void WriteColor(params string[] arr)
        {
        }

        /// <summary>
        /// The colour names are passed as strings. GetColor is the only mapping shown from a name
        /// to a ConsoleColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void WriteColor(string first, string token = "---+",  string control = "BLUE", string ord2 = "GREEN",
                                      string vis3 = "YELLOW")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static ConsoleColor GetColor(string instance)
        {
            // Every name maps to the default ConsoleColor, which is Black, whatever the input.
            return default(ConsoleColor);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InsertSpecification(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ResetSpecification()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DebugInfo SearchSpecification()
        {
            return DebugInfo.AssetSpecification;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InterruptSpecification()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompareSpecification()
        {
        }

        private static DebugInfo AssetSpecification;
    }
    
}
