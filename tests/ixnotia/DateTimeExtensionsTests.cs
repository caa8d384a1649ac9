using System;
using ixnotia.Models.processUtility;
using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class DateTimeExtensionsTests
    {
        [Fact]
        public void DayIndexOfWeekFollowsSevenDayBlocksOfTheYear()
        {
            // 2024-03-05 is day 65: its block runs from day 64 (March 4) to day 70.
            var day = new DateTime(2024, 3, 5);
            // Blocks count from January 1, not from a weekday. Day 65 is the second day of block
            // 64..70, so the index is 2.
            Assert.Equal(2, day.GetDayIndexOfWeek());
            Assert.Equal(new DateTime(2024, 3, 4), day.GetThisWeek1());
        }

        [Fact]
        public void LastMonthAndYearStartFromThePreviousPeriod()
        {
            var day = new DateTime(2024, 3, 5);
            Assert.Equal(new DateTime(2024, 2, 1), day.GetLastMonth1());
            // 2024 is a leap year, so February ends on the 29th.
            Assert.Equal(new DateTime(2024, 2, 29), day.GetLastMonth30());
            Assert.Equal(new DateTime(2023, 1, 1), day.GetLastYear1());
            Assert.Equal(new DateTime(2023, 12, 31), day.GetLastYear365());
        }

        [Fact]
        public void DateSequenceDayPrintHexAndColoursComeOutRight()
        {
            // With the start after the end the dates count down; both ends are included.
            Assert.Equal(new[] { "20240305", "20240304", "20240303", "20240302" }, DateTimeEx.GetDateSequence("20240305", "20240302"));
            Assert.Equal(new[] { "20240302", "20240303" }, DateTimeEx.GetDateSequence("20240302", "20240303"));
            string days = OutputJobsTests.Capture(() => DateTime.Now.TestDayOfWeek());
            Assert.Contains(" " + DateTime.Now.Day.ToString("D2"), days);
            // Guards against the format string itself being printed in place of the day number.
            Assert.DoesNotContain("D2", days);
            Assert.Equal("AB-/", HexEncrypt.Dec_HexEscapeSeq("\\x41\\x42-\\x2f"));
            Assert.Equal("a b&c", HexEncrypt.Dec_HexEscapeSeq(HexEncrypt.Enc_HexEscapeSeq("a b&c")));
            Assert.Equal("a、b—c", HexEncrypt.Dec_HexEscapeSeq(HexEncrypt.Enc_HexEscapeSeq("a、b—c")));
            // A backslash not followed by a hex escape is left as it is.
            Assert.Equal(@"C:\xml", HexEncrypt.Dec_HexEscapeSeq(@"C:\xml"));
            // 状态栏消息按颜色名大写发送
            Assert.Equal("RED", ColorEx.Red.Name.ToUpper());
            Assert.Equal(System.Drawing.Color.Gray, ColorEx.Gray);
        }

        [Fact]
        public void WeekSequenceHasOneLabelPerWeekEitherWayAndSecondsCountAll()
        {
            // 2024-03-03 is a Sunday; 2024-03-23 ends the week that starts on 2024-03-17.
            Assert.Equal(new[] { "20240303~20240309" }, DateTimeEx.GetWeekDateSequence("20240303", "20240303"));
            var weeks = new[] { "20240303~20240309", "20240310~20240316", "20240317~20240323" };
            Assert.Equal(weeks, DateTimeEx.GetWeekDateSequence("20240305", "20240323"));
            // Reversed ends give the same ascending list of weeks.
            Assert.Equal(weeks, DateTimeEx.GetWeekDateSequence("20240323", "20240305"));
            // Five minutes ago is about 300 seconds; the range allows for time passing during the
            // call.
            Assert.InRange(DateTimeEx.ToSeconds(DateTime.Now.AddMinutes(-5)), 299, 301);
        }

        [Fact]
        public void ExtTypeComesFromTheExtension()
        {
            Assert.Equal(EExtType.EXCEL, ExtTypeHelper.GetExtType("a.XLSX"));
            Assert.Equal(EExtType.CSV, ExtTypeHelper.GetExtType("a.csv"));
            Assert.Equal(EExtType.OTHER, ExtTypeHelper.GetExtType("a"));
            // null gives COMMON, while a name with no extension gives OTHER.
            Assert.Equal(EExtType.COMMON, ExtTypeHelper.GetExtType(null));
        }
    }
}
