using System;
using System.Globalization;

namespace ixnotia.Util
{
    /// <summary>
    /// 月相：按朔望月推算某日的月龄
    /// </summary>
    public class MoonCalendar
    {
        private const double SynodicMonth = 29.530588853;

        private static readonly DateTime KnownNewMoon = new DateTime(2000, 1, 6, 18, 14, 0, DateTimeKind.Utc);

        /// <summary>
        /// 日期文本的月龄（天）和月相名称，例如 "2024-01-25 月龄14.2 满月"
        /// </summary>
        public string GetMoonInfo(string date)
        {
            var day = DateTime.Parse(date, CultureInfo.InvariantCulture);
            // The remainder keeps the sign of the difference, so dates before the reference give a
            // negative age that is shifted up below.
            var age = (day - KnownNewMoon).TotalDays % SynodicMonth;
            if (age < 0)
            {
                age += SynodicMonth;
            }
            string phase;
            // Phase bounds are one eighth of the month apart, about 3.69 days. New moon covers
            // both ends of the cycle.
            if (age < 1.85 || age >= 27.68) phase = "新月";
            else if (age < 5.54) phase = "蛾眉月";
            else if (age < 9.23) phase = "上弦月";
            else if (age < 12.92) phase = "盈凸月";
            else if (age < 16.61) phase = "满月";
            else if (age < 20.30) phase = "亏凸月";
            else if (age < 23.99) phase = "下弦月";
            else phase = "残月";
            return string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd} 月龄{1:0.0} {2}", day, age, phase);
        }
    }
}
