using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class StringRegexTests
    {
        [Fact]
        public void TrimAndPadHelpers()
        {
            // TrimAll removes every whitespace character, including those inside the text.
            Assert.Equal("abc", " a b\r\n\tc ".TrimAll());
            // Given an argument, TrimAll removes those characters instead of whitespace.
            Assert.Equal("bc", "xxbc".TrimAll("x"));
            // TrimLeft and TrimRight each trim one side only.
            Assert.Equal("a \n", "\t a \n".TrimLeft());
            Assert.Equal("\t a", "\t a \n".TrimRight());
            Assert.Equal("a b", "\r\n a b \t".TrimEx());
            // The width is the total length, and the optional second argument replaces '0' as the
            // fill.
            Assert.Equal("007", "7".PadLeftZeroEx(3));
            Assert.Equal("**7", "7".PadLeftZeroEx(3, '*'));
        }

        [Fact]
        public void GroupHelpersTakeTextBetweenMarks()
        {
            var html = "<b>One</b><B>two</B>";
            Assert.Equal("One", RegexEx.Group(html, "<b>(.*?)</b>"));
            Assert.Equal("One", RegexEx.Group(html, "<b>", "</b>"));
            // The test expects the "s" argument to make the marks match case exactly, so <B> skips
            // the <b> pair.
            Assert.Equal("two", RegexEx.Group(html, "<B>", "</B>", "s"));
            // No match gives "", not null.
            Assert.Equal("", RegexEx.Group(html, "<i>", "</i>"));
            // Without "s" matching ignores case, so both <b> and <B> pairs are found.
            Assert.Equal(new[] { "One", "two" }, RegexEx.GroupList(html, "<b>", "</b>"));
            Assert.Empty(RegexEx.GroupList(html, "<i>", "</i>"));
            // Several end marks may be given. "&" is absent, so the text ends at ";".
            var t = RegexEx.TryGroup("id=5;", "id=", "&", ";");
            Assert.True(t.Item1);
            Assert.Equal("5", t.Item2);
            Assert.False(RegexEx.TryGroup("id=5;", "no=", ";").Item1);
            var multi = "a:1 b:2";
            // The first listed group that matched is returned: "b" gives "2".
            Assert.Equal("2", RegexEx.GroupByMulti(multi, new[] { "b" }, @"a:(?<a>\d)|b:(?<b>\d)"));
            // The last argument names a fallback group, used when the listed groups are empty.
            Assert.Equal("1", RegexEx.GroupByMulti("a:1", new[] { "b" }, @"a:(?<a>\d)|b:(?<b>\d)", "a"));
            Assert.Equal("", RegexEx.GroupByMulti("a:1", new[] { "b" }, @"a:(?<a>\d)|b:(?<b>\d)"));
        }

        [Fact]
        public void ReplaceAndMatchHelpers()
        {
            Assert.Equal("x-x", RegexEx.Replace("A-a", "a", "x"));
            // Each line is replaced on its own, and "." does not cross the newline.
            Assert.Equal("k=#\nk=#", RegexEx.ReplaceByLine("k=1\nk=2", "=.*", "=#"));
            // Only the text of the given group is replaced, in every match, and the rest of the
            // match is kept.
            Assert.Equal("id=[x];id=[x]", RegexEx.ReplaceGivenGroup("id=[1];id=[22]", @"id=\[(\d+)\]", "1", "x"));
            // When the given group did not take part in the match, the text is left unchanged.
            Assert.Equal("v=x", RegexEx.ReplaceGivenGroup("v=x", @"v=(?<n>\d)?x", "n", "y"));
            // Regex metacharacters are escaped so the text matches literally.
            Assert.Equal(@"a\.b\*", RegexEx.ConvertPattern("a.b*"));
            // Matching ignores case here, so "B" is found in "abc".
            Assert.True(RegexEx.IsMatched("abc", "B"));
            Assert.False(RegexEx.IsMatched("abc", "d"));
            // The pattern is anchored at the start as a whole, so a|x tests both alternatives
            // there.
            Assert.True(RegexEx.StartsWith("abc", "a|x"));
            Assert.False(RegexEx.StartsWith("abc", "b"));
            Assert.Equal(2, RegexEx.MatchedCount("a1b2", @"\d"));
            Assert.Equal(0, RegexEx.MatchedCount("", @"\d"));
        }

        [Fact]
        public void MobileAndEmailChecks()
        {
            // Accepted only at 11 digits, starting "13" here. A second digit of 2, 10 digits, ""
            // and null are all rejected.
            Assert.True(RegexUtil.IsMobile("13812345678"));
            Assert.False(RegexUtil.IsMobile("12812345678"));
            Assert.False(RegexUtil.IsMobile("1381234567"));
            Assert.False(RegexUtil.IsMobile(""));
            Assert.False(RegexUtil.IsMobile(null));
            Assert.True(RegexUtil.IsEmail("a.b@mail.example.com"));
            // The domain needs a dot, and spaces are not allowed before the @.
            Assert.False(RegexUtil.IsEmail("a@b"));
            Assert.False(RegexUtil.IsEmail("a b@c.com"));
            Assert.False(RegexUtil.IsEmail(null));
        }

        [Fact]
        public void KeywordListTakesFirstWordOfEachLine()
        {
            // Blank and whitespace-only lines are dropped. Leading whitespace is skipped, and only
            // the first word of each line is kept.
            Assert.Equal(new[] { "cup", "pen" }, KeywordInputHelper.GetKeywordList("cup 10\r\n\r\n  \n\tpen"));
            Assert.Empty(KeywordInputHelper.GetKeywordList(""));
            // Both null and "" give an empty list instead of throwing.
            Assert.Empty(KeywordInputHelper.GetKeywordList(null));
        }
    }
}
