using System;

namespace ixnotia.Models.processUtility
{
    public static class DateByKind
    {
        /// <summary>
        /// 1：上次 GetMonthFirstM1 所记月份的第 day 日
        /// </summary>
        public static DateTime Get(int day, int kind)
        {
            return MonthFirstNote.MonthFirst.AddDays(day - 1);
        }

        /// <summary>
        /// 2：当年 1 月 1 日；3：当月 1 日；其余原样返回
        /// </summary>
        public static DateTime Get(DateTime date, int kind)
        {
            switch (kind)
            {
                case 2: return date.GetThisYear1();
                case 3: return date.GetThisMonth1();
                default: return date;
            }
        }
    }
}
