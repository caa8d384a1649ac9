using System;

namespace ixnotia.Models.processUtility
{
    public static class MonthFirstNote
    {
        /// <summary>
        /// ThreadStatic: each thread has its own value, so DateByKind.Get must run on the same
        /// thread.
        /// </summary>
        [ThreadStatic]
        internal static DateTime MonthFirst;

        /// <summary>
        /// 当月 1 日，并记下它供 DateByKind.Get 按日序号取日期
        /// </summary>
        public static DateTime GetMonthFirstM1(DateTime date)
        {
            MonthFirst = new DateTime(date.Year, date.Month, 1);
            return MonthFirst;
        }
    }
}
