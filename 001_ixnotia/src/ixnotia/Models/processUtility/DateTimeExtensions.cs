/*
 * Extension methods on DateTime give day-of-month, week-of-year and day-of-week indexes, and they
 * build the first and last days of the current and previous week, month, quarter and year on top
 * of those indexes. They also map dates to resource-string weekday and month names, format dates
 * as fixed-width Chinese text and count seconds from a reference point. The previous-period
 * methods and GetDayIndexOfWeek route intermediate dates through DateByKind.Get, and TestDayOfWeek
 * prints a 31-day grid through S_Format. DecimalExtensions adds rounding and formatting helpers
 * for decimals, including 萬 and 億 scaling.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Windows;
using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processUtility
{
    public static partial class DateTimeExtensions
    {
        /// <summary>
        /// Counts seven-day blocks from the first day of the year, not calendar weeks, so the
        /// result runs from 1 to 53: day 1 gives ceil(1/7)=1, day 8 gives 2, and day 366 gives
        /// ceil(52.29)=53.
        /// </summary>
        public static int GetWeekIndexOfYear(this DateTime date)
        {
            var day = new GregorianCalendar().GetDayOfYear(date);
            return Convert.ToInt32(Math.Ceiling(day * 1.0 / 7));
        }
        /// <summary>
        /// Subtracts the day-of-year of the month's first day from the date's day-of-year, giving
        /// the same value as date.Day (1 to 31); for example, day 64 minus 60 plus 1 gives 5.
        /// </summary>
        public static int GetDayIndexOfMonth(this DateTime date)
        {
            var day = new GregorianCalendar().GetDayOfYear(date);
            var mday = new GregorianCalendar().GetDayOfYear(new DateTime(date.Year, date.Month, 1));
            return Convert.ToInt32(day - mday + 1);
        }
        /// <summary>
        /// Because the loop body runs before the test, weekindex is replaced before it is first
        /// compared. The loop steps allday down one at a time while the week index of
        /// DateByKind.Get(allday, 1) still equals the date's own week index. allday++ then steps
        /// back to the last value that matched, and the result counts inclusively from there to the
        /// date; GetWeekDesc reads a result of 1 as Sunday.
        /// </summary>
        public static int GetDayIndexOfWeek(this DateTime date)
        {
            var allday = date.GetDayIndexOfMonth();
            var thisweek = date.GetWeekIndexOfYear();
            var weekindex = MonthFirstNote.GetMonthFirstM1(date).GetWeekIndexOfYear();
            do
            {
                allday--;
                weekindex = DateByKind.Get(allday, 1).GetWeekIndexOfYear();
            } while (thisweek == weekindex);
            allday++;
            var thisday = date.GetDayIndexOfMonth();
            return Convert.ToInt32(thisday - allday + 1);
        }
        /// <summary>
        /// An index outside 1 to 7 matches no case and leaves the result as the empty string.
        /// </summary>
        public static string GetWeekDesc(this DateTime date)
        {
            var widx = date.GetDayIndexOfWeek();
            var result = "";
            switch (widx)
            {
                case 1: result = ResStrings.GetResString("星期日"); break;
                case 2: result = ResStrings.GetResString("星期一"); break;
                case 3: result = ResStrings.GetResString("星期二"); break;
                case 4: result = ResStrings.GetResString("星期三"); break;
                case 5: result = ResStrings.GetResString("星期四"); break;
                case 6: result = ResStrings.GetResString("星期五"); break;
                case 7: result = ResStrings.GetResString("星期六"); break;
            }
            return result;
        }
        /// <summary>
        /// date.Month is always between 1 and 12, so one case always matches and the empty default
        /// is never returned.
        /// </summary>
        public static string GetMonthDesc(this DateTime date)
        {
            var result = "";
            switch (date.Month)
            {
                case 1: result = ResStrings.GetResString("一月"); break;
                case 2: result = ResStrings.GetResString("二月"); break;
                case 3: result = ResStrings.GetResString("三月"); break;
                case 4: result = ResStrings.GetResString("四月"); break;
                case 5: result = ResStrings.GetResString("五月"); break;
                case 6: result = ResStrings.GetResString("六月"); break;
                case 7: result = ResStrings.GetResString("七月"); break;
                case 8: result = ResStrings.GetResString("八月"); break;
                case 9: result = ResStrings.GetResString("九月"); break;
                case 10: result = ResStrings.GetResString("十月"); break;
                case 11: result = ResStrings.GetResString("十一月"); break;
                case 12: result = ResStrings.GetResString("十二月"); break;
            }
            return result;
        }
        /// <summary>
        /// 2022年8月25日
        /// </summary>
        public static string GetDateStringEx(this DateTime date)
        {
            // D4 and D2 zero-pad each part, so month 8 is written as 08 and year 987 as 0987,
            // which keeps every result the same width.
            return string.Format("{0:D4}年{1:D2}月{2:D2}日", date.Year, date.Month, date.Day);
        }
        public static string GetTimeStringEx(this DateTime date)
        {
            // The hour is the 24-hour value, so 8:30:15 in the morning gives 08點30分15秒 and
            // 20:05:00 gives 20點05分00秒.
            return string.Format("{0:D2}點{1:D2}分{2:D2}秒", date.Hour, date.Minute, date.Second);
        }
        public static string GetDateTimeStringEx(this DateTime date)
        {
            // 2022年8月25日
            // 08點30分15秒
            string SWHITESPACE = " ";
            return date.GetDateStringEx() + SWHITESPACE + date.GetTimeStringEx();
        }
        /// <summary>
        /// Prints 31 days starting today, breaking the line after each Saturday, and after each
        /// Monday prints the day number minus seven, which wraps by the previous month's length when
        /// it is not positive.
        /// </summary>
        public static void TestDayOfWeek(this DateTime date)
        {
            // The date argument is not read; the grid always starts from the current local time.
            var firstday = DateTime.Now;
            var cntday = 31;
            var tmpmonth = 0;
            do
            {
                // tmpmonth starts at 0, which no Month value equals, so the first day always
                // prints its month header, and each later month change prints the header again
                // before that day's number.
                if (tmpmonth != firstday.Month)
                {
                    tmpmonth = firstday.Month;
                    Print(firstday);
                }
                S_Format(" {0:D2}", firstday.Day);
                PrintMore(firstday);
                if (firstday.DayOfWeek == DayOfWeek.Saturday)
                {
                    S_Format("\n");
                }
                else if (firstday.DayOfWeek == DayOfWeek.Monday)
                {
                    // For example, a Monday on the 3rd gives 3 − 7 = −4; if the previous month has
                    // 31 days, this becomes 27.
                    var wd = firstday.Day - 7;
                    if (wd <= 0) {
                        wd += DateTime.DaysInMonth(firstday.AddMonths(-1).Year, firstday.AddMonths(-1).Month);
                    }
                    S_Format("({0})", wd);
                }
                firstday = firstday.AddDays(1);
                cntday--;
            } while (cntday > 0);
            S_Format("\n");

        }
        public static void Print(this DateTime dt)
        {
            S_Format("{0}月 ", dt.Month);
        }
        /// <summary>
        /// ceil(month/3) is the quarter number, so months 10 to 12 print 赤, months 5 and 6 print 紅,
        /// and every other month prints nothing.
        /// </summary>
        public static void PrintMore(this DateTime date)
        {
            var q = (int)Math.Ceiling(date.Month * 1.0 / 3);
            if (q == 4)
            {
                S_Format("赤 ");
            }
            else if (date.Month == 5)
            {
                S_Format("紅 ");
            }
            else if (date.Month == 6)
            {
                S_Format("紅 ");
            }
        }
        /// <summary>
        /// Moves back widx − 1 days to the day whose index is 1, keeping the time of day; with widx
        /// 3 this is AddDays(−2), and GetThisWeek7 would use AddDays(4).
        /// </summary>
        public static DateTime GetThisWeek1(this DateTime date)
        {
            var widx = date.GetDayIndexOfWeek();
            return date.AddDays(1 - widx);
        }
        public static DateTime GetThisWeek7(this DateTime date)
        {
            var widx = date.GetDayIndexOfWeek();
            return date.AddDays(7 - widx);
        }
        public static DateTime GetThisMonth1(this DateTime date)
        {
            // Moves back Day − 1 days, so the time of day is kept, unlike the quarter and year
            // methods, which build new dates at midnight.
            var didx = date.GetDayIndexOfMonth();
            return date.AddDays(1 - didx);
        }
        public static DateTime GetThisMonth30(this DateTime date)
        {
            var thismonth1 = date.GetThisMonth1();
            // Adds the month's length minus one to its first day, so the result is the month's
            // real last day (28, 29, 30 or 31) despite the 30 in the name.
            var count = DateTime.DaysInMonth(thismonth1.Year, thismonth1.Month) - 1;
            return thismonth1.AddDays(count);
        }
        public static DateTime GetThisQuarter1(this DateTime date)
        {
            var thismonth1 = date.GetThisMonth1();
            // Month 8 gives idx ceil(8/3)=3, and idx0 = (3−1)·3+1 = 7, the first month of that
            // quarter.
            var idx = (int)Math.Ceiling(thismonth1.Month * 1.0 / 3); //1~3~4
            var idx0 = (idx - 1) * 3 + 1;
            return new DateTime(date.Year, idx0, 1);
        }
        public static DateTime GetThisQuarter90(this DateTime date){
            // Two months after the quarter's first month is its last month, so for the third
            // quarter the result is day 30 of month 9.
            var d1 = date.GetThisQuarter1();
            var d2 = d1.AddMonths(2);
            return d2.GetThisMonth30();
        }
        public static DateTime GetThisYear1(this DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }
        public static DateTime GetThisYear365(this DateTime date)
        {
            // Returns day 31 of month 12 at midnight in every year, including leap years, where it
            // is day 366.
            return new DateTime(date.Year, 12, 31);
        }
        public static DateTime GetLastWeek1(this DateTime date)
        {
            var widx = date.GetDayIndexOfWeek();
            // The same as GetThisWeek1 moved back seven more days, so it keeps the time of day and
            // the same index rules.
            return date.AddDays(1 - widx - 7);
        }
        public static DateTime GetLastWeek7(this DateTime date)
        {
            var widx = date.GetDayIndexOfWeek();
            return date.AddDays(7 - widx - 7);
        }
        public static DateTime GetLastMonth1(this DateTime date)
        {
            var tmonth1 = date.GetThisMonth1();
            // One day before this month's first day is the previous month's last day, and that
            // date is passed to DateByKind.Get with kind 3.
            return DateByKind.Get(tmonth1.AddDays(-1), 3);
        }
        public static DateTime GetLastMonth30(this DateTime date)
        {
            var tmonth1 = date.GetThisMonth1();
            // The previous month's first day is passed through DateByKind.Get with kind 5, and the
            // last day of the month it returns is taken.
            var d = DateByKind.Get(tmonth1.AddDays(-1).GetThisMonth1(), 5);
            return d.GetThisMonth30();
        }
        public static DateTime GetLastYear1(this DateTime date)
        {
            var tmonth1 = date.GetThisYear1();
            // One day before this year's first day is the last day of the previous year, and that
            // date is passed to DateByKind.Get with kind 2.
            return DateByKind.Get(tmonth1.AddDays(-1), 2);
        }
        public static DateTime GetLastYear365(this DateTime date)
        {
            var tmonth1 = date.GetThisYear1();
            var d = DateByKind.Get(tmonth1.AddDays(-1).GetThisYear1(), 5);
            return d.GetThisYear365();
        }

        public static int GetIntSeconds(this DateTime date)
        {//距離當天0點
            // Duration() makes the difference non-negative. Convert.ToInt32 rounds fractional
            // seconds to the nearest integer, with halves going to even, so 23:59:59.6 gives 86400
            // rather than 86399.
            var ts1 = new TimeSpan(date.Ticks);
            var ts2 = new TimeSpan(new DateTime(date.Year, date.Month, date.Day).Ticks);
            var ts = ts1.Subtract(ts2).Duration();
            return Convert.ToInt32(ts.TotalSeconds);
        }
        public static int ToSeconds(this DateTime date)
        {//距離[2020/01/01 0:00:00]
            var ts1 = new TimeSpan(date.Ticks);
            var ts2 = new TimeSpan(new DateTime(2020,1,1).Ticks);
            // Duration() gives the absolute distance, so dates before and after the reference that
            // are equally far from it return the same number. Distances beyond about 68 years
            // exceed Int32 and make Convert.ToInt32 throw OverflowException.
            var ts = ts1.Subtract(ts2).Duration();
            return Convert.ToInt32(ts.TotalSeconds);
        }
    }
    public static class DecimalExtensions
    {
        public static decimal ToBestDecimal(this decimal value, decimal def_val = 0, string format = "0.########")
        {
            var res = def_val;
            try
            {
                // The value goes through ToJsonString with the given format and back through
                // ToDecimal; an exception in either call is swallowed and def_val is returned.
                res = value.ToJsonString(format).ToDecimal();
            }
            catch { }
            return res;
        }
        public static decimal ToBestRound(this decimal value, int decimals)
        {
            // Math.Round on decimals rounds halves to even, so 2.345 rounded to 2 places gives
            // 2.34.
            var res = System.Math.Round(value, decimals);
            // A rounded zero such as 0.001 rounded to 2 places keeps its decimal scale (0.00).
            // Assigning the literal 0 drops that scale so the result prints as plain 0.
            if (res == 0) { res = 0; }
            return res;
        }
        public static string ToTotalRound(this decimal value, int decimals = 2)
        {
            var I_ = value;
            // The thresholds are checked on the absolute value, while the division uses the signed
            // value, so negative amounts keep their minus sign in the scaled text.
            if (I_<0) {I_ = -I_; }
            var res2 = "";
            if (I_ >= 100000000) { // 億
                res2 = System.Math.Round(value/100000000, 2)+"億";
            } else if (I_ >= 10000) { // 萬
                // For example, 123456 becomes 12.3456 and rounds to 12.35萬. The decimals argument
                // is used only below 10000; the 萬 and 億 branches always round to 2 places.
                res2 = System.Math.Round(value/10000, 2)+"萬";
            } else {
                res2 = System.Math.Round(value, decimals)+"";
            }
            return res2;
        }
    }
}
