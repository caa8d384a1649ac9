/*
 * Formats the local clock as fixed date and time text, lists the days or weeks between two
 * yyyyMMdd strings, and converts eight-character dates to slash form. DateTimeEx holds the clock
 * formatters and the range builders. GetDateSequence and GetWeekDateSequence both take the signed
 * day gap between their bounds from GetDaysCha, and GetTS_TimeStamp starts from GetDataBaseTime's
 * text. DateTimeFaster adds two more clock texts, and DateStdFormat reformats text it is given
 * without reading the clock. The working methods keep no state between calls, and each reads
 * DateTime.Now at most once.
 */
using System;
using System.Collections.Generic;
using System.Timers;

using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
    /// <summary>
    /// Callers use this type only through its static members; its public constructor does nothing.
    /// </summary>
    public class DateTimeEx
    {
        //C# 字串轉日期格是檢查
        private static DateTimeEx FlushContainer;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsDateTime(string text)
        {
            // TryParse follows the current culture, so the same text can pass on one machine and
            // fail on another. Null or empty text returns false, and the parsed value is thrown
            // away.
            DateTime tmp;
            return DateTime.TryParse(text, out tmp);
        }

        /// <summary>
        /// 取得伺服器目前日期
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetTodayDate()
        {
            DateTime now = DateTime.Now;
            // Eight digits with no separators, such as 20150723, which is the shape
            // GetDateSequence, Compare and GetDaysCha read back.
            return now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 取得伺服器目前日期
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCurDate()
        {
            DateTime now = DateTime.Now;
            // In a .NET format string '/' stands for the current culture's date separator rather
            // than a literal slash, so this reads 2015/07/23 only where the culture uses a slash.
            return now.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 取得伺服器目前日期
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCurDateV2()
        {
            DateTime now = DateTime.Now;
            // Hyphens are literal in a format string, so the separators here do not change with
            // culture: 2015-07-23.
            return now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 取得伺服器目前時間
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCurTime()
        {
            DateTime now = DateTime.Now;
            // Both halves come from the one DateTime.Now read above, so a call at midnight cannot
            // pair one day's date with the next day's time.
            return now.ToString("yyyy/MM/dd ") + now.ToString("HH:mm:ss");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDataBaseTime()
        {
            DateTime now = DateTime.Now;
            // Same shape as GetCurTime, built in one format call. GetTS_TimeStamp expects this
            // text to be 19 characters long, which holds when the culture's date and time
            // separators are each one character.
            return now.ToString("yyyy/MM/dd HH:mm:ss");
        }

        /// <summary>
        /// 取得伺服器目前日期時間版本2
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCurTimeV2()
        {
            DateTime now = DateTime.Now;
            // Hyphens are literal, but ':' is still the culture's time separator, for example
            // 2015-07-23 14:02:02.
            return now.ToString("yyyy-MM-dd") + " " + now.ToString("HH:mm:ss");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetOnlyTime()
        {
            DateTime now = DateTime.Now;
            // Only the time of day, using the culture's time separator.
            return now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// 產生檔名 DateTime
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetFileTime()
        {
            DateTime now = DateTime.Now;
            // Underscores are literal, so the separators stay fixed on every culture, for example
            // 2015_07_23_14_02_02, with no character that is illegal in a file name.
            return now.ToString("yyyy_MM_dd") + "_" + now.ToString("HH_mm_ss");
        }

        /// <summary>
        /// 取得過期時間
        /// </summary>
        /// <param name="cfg_min"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDeletaDate(string instance, int cfg_min)
        {
            // 0 - cfg_min moves the clock back cfg_min minutes. With cfg_min 30 at 2015/07/23
            // 00:10:00 the text is 2015/07/22 23:40:00, and a negative cfg_min moves it forward
            // instead.
            DateTime now = DateTime.Now.AddMinutes(0 - cfg_min);
            return now.ToString("yyyy/MM/dd ") + now.ToString("HH:mm:ss");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNowDeletaDate(int days)
        {
            DateTime now = DateTime.Now.AddDays(0 - days);
            // Steps back whole days: days 7 at 2015/07/23 14:00:00 gives 2015/07/16 14:00:00.
            return now.ToString("yyyy/MM/dd ") + now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// 轉換區間日期
        /// </summary>
        /// <param name="value"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetDateSequence(string value, string end)
        {
            // Only the first eight characters are read, as yyyyMMdd. A shorter string throws from
            // Substring, and a null one throws before Substring runs.
            DateTime src = DateTime.Parse(value.Substring(0, 4) + "/" + value.Substring(4, 2) + "/" + value.Substring(6, 2));

            DateTime src2 = DateTime.Parse(end.Substring(0, 4) + "/" + end.Substring(4, 2) + "/" + end.Substring(6, 2));

            List<string> collection = new List<string>();

            // The sign picks the walking direction: negative means value is earlier than end.
            long index = DateTime.Compare(src, src2);

            // Signed whole-day gap from value to end. For 20150720 and 20150723 it is 3, so the
            // list is 20150720, 20150721, 20150722, 20150723.
            long limit = DateTimeEx.GetDaysCha(value, end);

            // Index 0 means both bounds are the same day, so the list holds only value.
            if (index == 0)
            {
                // The first entry is the caller's string exactly as given, extra characters
                // included, while every later entry is freshly formatted as yyyyMMdd.
                collection.Add(value);
            }
            else if (index < 0)
            {
                collection.Add(value);
                // Limit is the forward day count, so exactly limit dates follow value and the last
                // of them is end.
                for (int i = 0; i < limit; i++)
                {
                    collection.Add(src.AddDays(i + 1).ToString("yyyyMMdd"));
                }
            }
            else if (index > 0)
            {
                collection.Add(value);
                // Here limit is negative, so -limit is the number of days to walk back. 20150723
                // to 20150720 gives 20150723, 20150722, 20150721, 20150720, in descending order.
                for (int i = 0; i < -limit; i++)
                {
                    collection.Add(src.AddDays(0 - (i + 1)).ToString("yyyyMMdd"));
                }
            }

            return collection;
        }

        /// <summary>
        /// 轉換區間一周日期 (預設上週日~本週六)
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="weekStart"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetWeekDateSequence(string start, string end, DayOfWeek weekStart = DayOfWeek.Sunday)
        {
            //取指定週別基準日 2對1 
            DateTime src = DateTime.Parse(start.Substring(0, 4) + "/" + start.Substring(4, 2) + "/" + start.Substring(6, 2));

            // The end date is parsed the same way and is the bound the week walk must reach.
            DateTime src2 = DateTime.Parse(end.Substring(0, 4) + "/" + end.Substring(4, 2) + "/" + end.Substring(6, 2));

            List<string> collection = new List<string>();

            DateTime user = src;

            // Moves the first date to the start of its week. Sunday steps back to the Sunday on or
            // before it. Thursday steps forward to the Thursday on or after it. Any other weekStart
            // leaves the date as it is.
            switch (weekStart)
            {
                case DayOfWeek.Sunday:
                    {
                        switch (src.DayOfWeek)
                        {
                            // Sunday weeks step back by the weekday's offset: Wednesday 20150722
                            // moves to Sunday 20150719.
                            case DayOfWeek.Monday: user = src.AddDays(-1); break;
                            case DayOfWeek.Tuesday: user = src.AddDays(-2); break;
                            case DayOfWeek.Wednesday: user = src.AddDays(-3); break;
                            case DayOfWeek.Thursday: user = src.AddDays(-4); break;
                            case DayOfWeek.Friday: user = src.AddDays(-5); break;
                            case DayOfWeek.Saturday: user = src.AddDays(-6); break;
                            case DayOfWeek.Sunday: user = src.AddDays(0); break;
                        }
                    }
                    break;
                case DayOfWeek.Thursday:
                    {
                        switch (src.DayOfWeek)
                        {
                            // Thursday weeks step forward. Friday 20150724 moves 6 days to
                            // 20150730, so the first listed week can begin after start itself.
                            case DayOfWeek.Monday: user = src.AddDays(3); break;
                            case DayOfWeek.Tuesday: user = src.AddDays(2); break;
                            case DayOfWeek.Wednesday: user = src.AddDays(1); break;
                            case DayOfWeek.Thursday: user = src.AddDays(0); break;
                            case DayOfWeek.Friday: user = src.AddDays(6); break;
                            case DayOfWeek.Saturday: user = src.AddDays(5); break;
                            case DayOfWeek.Sunday: user = src.AddDays(4); break;
                        }
                    }
                    break;
                default:
                    // With weekStart Monday, for example, start 20150722 stays as it is and the
                    // weeks run 20150722~20150728 and onward.
                    user = src;
                    break;
            }

            //產生區間(以周為單位)
            DateTime begin = user;

            DateTime over = begin.AddDays(6);

            long index = DateTime.Compare(begin, src2);

            // The gap is measured from the aligned week start, not from start, to the bound, and
            // the week counts below divide it by seven.
            long limit = DateTimeEx.GetDaysCha(begin.ToString("yyyyMMdd"), src2.ToString("yyyyMMdd"));

            List<string> tring = new List<string>();

            int no = 0;

            if (index == 0)
            {
                // The aligned start falls on the bound itself, so one week of seven dates is
                // produced.
                for (int i = 0; i <= 6; i++)
                {
                    tring.Add(begin.AddDays(i).ToString("yyyyMMdd"));
                    no++;
                }
            }
            else if (index < 0)
            {
                // The week holding the aligned start is added first in every branch, whatever the
                // gap.
                for (int i = 0; i < 7; i++)
                {
                    tring.Add(begin.AddDays(i).ToString("yyyyMMdd"));
                    no++;
                }
                // Each outer pass appends the next whole week, seven consecutive dates, until the
                // week holding the bounding date. The checks against the 1st and 6th dates skip
                // further weeks once they match the bounding date.
                for (int i = 0; i < (limit / 7); i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        //與指定日期同
                        if (tring[0] == src2.ToString("yyyyMMdd"))
                            continue;
                        if (tring[5] == src2.ToString("yyyyMMdd"))
                            continue;
                        // Week i+1 after the first begins 7*(i+1) days after begin. With Sunday
                        // weeks, start 20150722 and end 20150801, begin is 20150719 and limit is
                        // 13, so one extra pass adds 20150726 through 20150801.
                        tring.Add(begin.AddDays(7 * (i + 1) + j - 1).ToString("yyyyMMdd"));
                        no++;
                    }
                }
            }
            else if (index > 0)
            {
                for (int i = 0; i < 7; i++)
                {
                    tring.Add(begin.AddDays(i).ToString("yyyyMMdd"));
                    no++;
                }
                // The gap is negative here: weeks back to the one holding the bounding date.
                for (int i = 0; i < ((6 - limit) / 7); i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        //與指定日期同
                        if (tring[0] == src2.ToString("yyyyMMdd"))
                            continue;
                        if (tring[5] == src2.ToString("yyyyMMdd"))
                            continue;
                        // Week i+1 before the first begins 7*(i+1) days before begin. With begin
                        // 20150719 and end 20150705, limit is -14, and (6 + 14) / 7 gives two
                        // passes, adding 20150712..20150718 and then 20150705..20150711.
                        tring.Add(begin.AddDays(j - 1 - 7 * (i + 1)).ToString("yyyyMMdd"));
                        no++;
                    }
                }
            }

            // Backward weeks were appended newest first, so this sort puts every date in calendar
            // order. Equal-length digit strings sort the same way as the dates they hold.
            tring.Sort();

            // Turns the sorted dates into one "first~last" label per week, such as
            // 20150719~20150725.
            for (int i = 0; i + 6 < tring.Count; i += 7)
                collection.Add(string.Concat(tring[i], "~", tring[i + 6]));
            // Only full groups of seven become labels. The backward example returns
            // 20150705~20150711, 20150712~20150718 and 20150719~20150725.
            return collection;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int Compare(string value, string other)
        {
            DateTime target = DateTime.Parse(value.Substring(0, 4) + "/" + value.Substring(4, 2) + "/" + value.Substring(6, 2));
            DateTime source = DateTime.Parse(other.Substring(0, 4) + "/" + other.Substring(4, 2) + "/" + other.Substring(6, 2));
            // Only the yyyyMMdd parts are compared, so two strings for the same day with different
            // trailing text give 0. The result is negative when value is the earlier date.
            return DateTime.Compare(target, source);
        }

        /// <summary>
        /// 取得二個日期之間的天數
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetDaysCha(string start, string end)
        {
            // Whole days from start to end, positive when end is later. Only the yyyyMMdd part is
            // read; characters past position 8 are ignored.
            DateTime target = DateTime.Parse(start.Substring(0, 4) + "/" + start.Substring(4, 2) + "/" + start.Substring(6, 2));
            DateTime source = DateTime.Parse(end.Substring(0, 4) + "/" + end.Substring(4, 2) + "/" + end.Substring(6, 2));
            TimeSpan uly = source - target;
            return uly.Days;
        }

        /// <summary>
        /// 整數(ex:20150723)轉換 日期格式 DateTime
        /// </summary>
        /// <returns>ex:2015/07/21</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime ToDateTime(int date)
        {
            //verify data
            if (date < 20000101)
                throw new Exception("'1. Min DataTime 20000101");
            // Both bounds are inclusive: 20000101 and 20990101 pass, and 20990102 throws. Only the
            // integer range is checked, so a value such as 20151399 still reaches DateTime.Parse
            // and fails there with a FormatException.
            if (date > 20990101)
                throw new Exception("'2. Max DataTime 20990101");
            // The eight-digit number is rebuilt as yyyy/MM/dd text before parsing, for example
            // 20150723 becomes 2015/07/23.
            return DateTime.Parse(date.ToString().Substring(0, 4) + "/" + date.ToString().Substring(4, 2) + "/" + date.ToString().Substring(6, 2));
        }

        /// <summary>
        /// 日期格式 DateTime 換算 秒
        /// </summary>
        /// <param name="time"></param>
        /// <returns>ex:59</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ToSeconds(DateTime time)
        {
            //TimeSpan
            //減法運算 input=action
            //Period elapsed
            //已完成 output
            TimeSpan elapsed = DateTime.Now - time;
            //已過秒數
            return (int)elapsed.TotalSeconds;
        }

        /// <summary>
        /// let me same need use non-microsoft can windows phone
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetTS_TimeStamp()
        {
            // Starts from GetDataBaseTime's text. A length other than 19 means the culture's
            // separators changed its width, and an empty string is returned instead.
            string tmp = GetDataBaseTime();
            //tmp 2017/04/20 14:02:02
            if (!(tmp.Length == 19))
            {
                return "";
            }
            else
            {
                //replace space
                tmp = tmp.Replace(" ", "");
                //replace :
                tmp = tmp.Replace(":", "");
                // The literal ':' is removed first and then the culture's own time separator,
                // which covers cultures whose format wrote a different character.
                tmp = tmp.Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator, "");
                //replace /
                tmp = tmp.Replace("/", "");
                // Removing the space and the culture's time and date separators leaves 14 digits,
                // yyyyMMddHHmmss, for example 20170420140202.
                tmp = tmp.Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "");
                //incase lot picture
                return tmp;
            }
        }

        /// <summary>
        /// 轉換日期格式 
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWeekDay(DateTime date)
        {
            string spec = string.Empty;
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Friday: spec = "五"; break;
                case DayOfWeek.Monday: spec = "一"; break;
                case DayOfWeek.Saturday: spec = "六"; break;
                case DayOfWeek.Sunday: spec = "日"; break;
                case DayOfWeek.Thursday: spec = "四"; break;
                case DayOfWeek.Tuesday: spec = "二"; break;
                case DayOfWeek.Wednesday: spec = "三"; break;
            }
            // Each of the seven days maps to one character, for example Sunday to 日. A DayOfWeek
            // value cast from an out-of-range number matches no case and gives an empty string.
            return spec;
        }

        /// <summary>
        /// 取出二個日期之間 N 時 N 分 N 秒
        /// </summary>
        /// <param name="end"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetChaInfo(DateTime end, DateTime start)
        {
            // Only the minutes component (-59 to 59) of end minus start. A gap of 1 h 10 min
            // returns "10".
            TimeSpan gap = end - start;
            return gap.Minutes.ToString();
        }

        /// <summary>
        /// 取得月圓月缺信息
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMoonDate(string date)
        {
            // A new MoonCalendar is built on every call; the date text is passed through
            // unchanged.
            MoonCalendar calendar = new MoonCalendar();
            return calendar.GetMoonInfo(date);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTimeEx()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ConnectParser(int idx_v)
        {
            return default(string);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string InitParser(int last)
        {
            return default(string);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PrepareContainer()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTimeEx SelectContainer()
        {
            return default(DateTimeEx);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddContainer(int column_i)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int RestartContainer(DateTime ident)
        {
            return default(int);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ValidateContainer(int lengthinit, int polPtr)
        {
            return default(int);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AssetContainer(int idx_v)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResetContainer(int last)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SearchContainer()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InsertContainer()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InterruptContainer()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CompareContainer()
        {
        }
    }


    /// <summary>
    /// Two clock texts in the same space-joined date and time shape as DateTimeEx.GetCurTime,
    /// including the culture-dependent separators.
    /// </summary>
    public class DateTimeFaster
    {
        internal static DateTimeFaster MoveContainer;

        /// <summary>
        /// 取得
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetBefore30String()
        {
            // Thirty minutes before now. At 2015/07/23 00:10:00 this gives 2015/07/22 23:40:00,
            // the same result as DateTimeEx.GetDeletaDate with 30.
            DateTime now = DateTime.Now.AddMinutes(-30);
            return now.ToString("yyyy/MM/dd ") + now.ToString("HH:mm:ss");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNowString()
        {
            DateTime now = DateTime.Now;
            return now.ToString("yyyy/MM/dd ") + now.ToString("HH:mm:ss");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTimeFaster()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DateTimeFaster()
        {
            // Runs once, before the first use of any static member, and makes these four calls in
            // this order. An exception here surfaces as TypeInitializationException and leaves the
            // type unusable.
            WrapperTag.CalculateTag();
            WrapperTag.PopTag();
            PrintContainer();
            RegistryWrapperModel.CalcCustomer();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConnectContainer()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTimeFaster RemoveContainer()
        {
            return default(DateTimeFaster);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintContainer()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ListContainer()
        {
        }
    } // DateTimeFaster

    /// <summary>
    /// Abstract, but its formatter is static, so it is used without any instance.
    /// </summary>
    public abstract class DateStdFormat
    {
        internal static DateStdFormat PatchContainer;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetStdFormatDate(string text)
        {
            // This placeholder is returned for null, empty, or any text whose trimmed length is
            // not eight.
            string tmp = "0000/00/00";
            if (string.IsNullOrEmpty(text))
                return tmp;
            if (text.Trim().Length == 8)
                tmp = text.Trim().Substring(0, 4) + "/" + text.Trim().Substring(4, 2) + "/" + text.Trim().Substring(6, 2);
            return tmp;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DateStdFormat()
        {
            // Runs once before GetStdFormatDate is first used, making these calls in order. A
            // failure here makes the type unusable, as in DateTimeFaster.
            WrapperTag.CalculateTag();
            RevertContainer();
            InvokeBridge();
            RegistryWrapperModel.CalcCustomer();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConcatContainer(object b)
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResolveContainer(DateTime spec)
        {
            return default(object);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AwakeContainer(object b)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RunContainer()
        {
            return default(bool);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateStdFormat GetContainer()
        {
            return default(DateStdFormat);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RevertContainer()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeBridge()
        {
        }
    }
}
