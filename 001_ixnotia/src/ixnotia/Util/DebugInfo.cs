using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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
            // 按本库的编译方式判断: Debug 版为 true, Release 版为 false
#if DEBUG
            return true;
#else
            return false;
#endif
        }

        #region Assert断言方式
        /// <summary>
        /// With both Conditional attributes, call sites are removed unless DEBUG or TRACE is
        /// defined where the caller is compiled, and their arguments are never evaluated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void PrintType(object obj)
        {
            Console.WriteLine("{0}: {1}", obj == null ? "null" : obj.GetType().FullName, obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(string strLog)
        {
            Console.WriteLine(strLog);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(string[] arr, string strTip = "Array对象")
        {
            PrintItems(strTip, arr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Print(List<string> lst, string strTip = "ArrayList对象")
        {
            PrintItems(strTip, lst);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(List<int> lst, string strTip = "ArrayList对象")
        {
            PrintItems(strTip, lst);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(System.Collections.Specialized.NameValueCollection nvCol, string strTip = "NameValueCollection对象")
        {
            var lst = new List<string>();
            foreach (string key in nvCol.AllKeys)
                lst.Add(key + " = " + nvCol[key]);
            PrintItems(strTip, lst);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Print(Hashtable hashTbl, string strTip = "Hashtable对象")
        {
            PrintItems(strTip, hashTbl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(HashSet<string> hashSet, string strTip = "Hashtable对象")
        {
            PrintItems(strTip, hashSet);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Print(Dictionary<string, object> dct, string strTip = "Dictionary对象")
        {
            PrintItems(strTip, dct);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Print(Dictionary<string, string> dct, string title = "Dictionary对象")
        {
            PrintItems(title, dct);
        }

        /// <summary>
        /// This overload and the two Exception overloads have no Conditional attribute, so their
        /// calls stay in every build.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(BigParam bigParam,  string title = "BigParam对象")
        {
            Console.WriteLine(title);
            Console.WriteLine(bigParam == null ? "null" : bigParam.Dumps());
        }

        /// <summary>
        /// GetMemoryUsedRate relies on this overload in its catch block, so it must not throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(Exception e)
        {
            WriteRed(e == null ? "" : e.GetType().Name + ": " + e.Message);
        }
        
        /// <summary>
        /// 打印异常及其调用栈
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TracePrint(Exception param)
        {
            WriteRed(param == null ? "" : param.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteDebugFile(string path, string text)
        {
            // path 为文件路径, text 为写入的内容
            DiskObject.MakeDirIfNeed(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void PrintWaring(string key)
        {
            WriteInColor(key, ConsoleColor.Yellow);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Write(int value, string color = "white")
        {
            WriteInColor(value, GetColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithColor(object value, System.ConsoleColor color = ConsoleColor.White)
        {
            WriteInColor(value, color);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Write(uint value, string color = "white")
        {
            WriteInColor(value, GetColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void Write(string value, string color = "white")
        {
            WriteInColor(value, GetColor(color));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void Write(string value, ConsoleColor color)
        {
            WriteInColor(value, color);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void WriteEx(string format, params object[] args)
        {
            WriteInColor(string.Format(format, args), ConsoleColor.White);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteGreen(string value) { WriteInColor(value, ConsoleColor.Green); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteBlue(string value) { WriteInColor(value, ConsoleColor.Blue); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteYellow(string value) { WriteInColor(value, ConsoleColor.Yellow); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteBrown(string value) { WriteInColor(value, ConsoleColor.DarkYellow); }

        /// <summary>
        /// Unlike the other colour writers, WriteRed is not conditional, so its calls are compiled
        /// into every build.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteRed(string value) { WriteInColor(value, ConsoleColor.Red); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void WriteRedEx(string format, params object[] args) { WriteInColor(string.Format(format, args), ConsoleColor.Red); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("TRACE"),Conditional("DEBUG")]
        public static void WriteWithTid(string value, System.ConsoleColor color = System.ConsoleColor.White)
        {
            WriteInColor("[" + System.Threading.Thread.CurrentThread.ManagedThreadId + "] " + value, color);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithRedTid(string value) { WriteWithTid(value, ConsoleColor.Red); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithYellowTid(string value) { WriteWithTid(value, ConsoleColor.Yellow); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"),Conditional("TRACE")]
        public static void WriteWithGreenTid(string value) { WriteWithTid(value, ConsoleColor.Green); }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        private static void WriteInColor(object value, System.ConsoleColor color)
        {
            WriteParts(value, color);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void WriteColor(params string[] arr)
        {
            // 依次为 文字, 颜色名, 文字, 颜色名 ... 写在同一行
            var parts = new List<object>();
            for (int i = 0; i < arr.Length; i += 2)
            {
                parts.Add(arr[i]);
                parts.Add(GetColor(i + 1 < arr.Length ? arr[i + 1] : ""));
            }
            WriteParts(parts.ToArray());
        }

        /// <summary>
        /// 按分隔符 separator 切开 text, 各段依次用 color1, color2, color3 三种颜色写在同一行。
        /// 颜色名为字符串, 由 GetColor 换成 ConsoleColor。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void WriteColor(string text, string separator = "---+",  string color1 = "BLUE", string color2 = "GREEN",
                                      string color3 = "YELLOW")
        {
            string[] segs = text.Split(new[] { separator }, StringSplitOptions.None);
            var cols = new[] { color1, color2, color3 };
            var parts = new List<object>();
            for (int i = 0; i < segs.Length; i++)
            {
                parts.Add(segs[i]);
                parts.Add(GetColor(cols[i % 3]));
            }
            WriteParts(parts.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static ConsoleColor GetColor(string name)
        {
            // 颜色名不分大小写, BROWN 为暗黄; 不认识的名字用白色
            if (string.Equals(name, "BROWN", StringComparison.OrdinalIgnoreCase))
                return ConsoleColor.DarkYellow;
            ConsoleColor col;
            return Enum.TryParse(name, true, out col) ? col : ConsoleColor.White;
        }

        private static readonly object m_Lock = new object();

        /// <summary>
        /// 依次写出 (内容, 颜色) 对, 写完还原颜色并换行
        /// </summary>
        private static void WriteParts(params object[] parts)
        {
            lock (m_Lock)
            {
                for (int i = 0; i + 1 < parts.Length; i += 2)
                {
                    Console.ForegroundColor = (ConsoleColor)parts[i + 1];
                    Console.Write(parts[i]);
                }
                Console.ResetColor();
                Console.WriteLine();
            }
        }

        private static void PrintItems(string title, IEnumerable items)
        {
            var lines = new List<string> { title };
            int i = 0;
            foreach (object item in items)
            {
                if (item is DictionaryEntry de)
                    lines.Add(de.Key + " = " + de.Value);
                else
                    lines.Add("[" + i + "] " + item);
                i++;
            }
            Console.WriteLine(string.Join(Environment.NewLine, lines));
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
