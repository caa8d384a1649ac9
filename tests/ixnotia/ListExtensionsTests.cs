using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xunit;

namespace tests.ixnotia
{
    public class ListExtensionsTests
    {
        class Item
        {
            public string Name { get; set; }
            public int Id { get; set; }
        }

        [Fact]
        public void CopyExistRemoveAndUpdateChangeTheList()
        {
            var lst = new List<string> { "x" };
            // CloneFrom replaces the old content, so "x" is gone.
            lst.CloneFrom(new List<string> { "a", "b" });
            Assert.Equal(new[] { "a", "b" }, lst);
            Assert.True(lst.ExistItem("a"));
            Assert.False(lst.ExistItem("z"));
            lst.RemoveIfExist("a");
            lst.RemoveIfExist("z");
            Assert.Equal(new[] { "b" }, lst);
            var nums = new List<int> { 1, 2, 1 };
            // Only the first matching item is removed, and the later duplicate stays.
            nums.RemoveIfExist(1);
            Assert.Equal(new[] { 2, 1 }, nums);
            lst.Update(new List<string> { "b", "c" });
            Assert.Equal(new[] { "b", "c" }, lst);
        }

        [Fact]
        public void GetRangeSafeExClampsBadIndexes()
        {
            var lst = new List<int> { 0, 1, 2, 3 };
            // One argument takes everything from the start index to the end.
            Assert.Equal(new[] { 2, 3 }, lst.GetRangeSafeEx(2));
            Assert.Equal(new[] { 1, 2 }, lst.GetRangeSafeEx(1, 2));
            // A count running past the end is cut down to the items that exist.
            Assert.Equal(new[] { 3 }, lst.GetRangeSafeEx(3, 10));
            // A negative start is treated as 0, and the count still applies: 2 items.
            Assert.Equal(new[] { 0, 1 }, lst.GetRangeSafeEx(-1, 2));
            // A start past the end gives an empty list instead of throwing.
            Assert.Empty(lst.GetRangeSafeEx(9));
        }

        [Fact]
        public void RepeatedUniqueAndDistinctByField()
        {
            var lst = new List<string> { "a", "b", "a", "c", "a" };
            // Each repeated item is listed once. GetUnRepeatItems keeps only items that occur
            // exactly once, in list order.
            Assert.Equal(new[] { "a" }, lst.GetRepeatItems());
            Assert.Equal(new[] { "b", "c" }, lst.GetUnRepeatItems());
            var items = new List<Item> { new Item { Name = "p", Id = 1 }, new Item { Name = "p", Id = 2 }, new Item { Name = "q", Id = 3 } };
            // The first item for each Name value is kept: Id 1 for "p", Id 3 for "q".
            Assert.Equal(new[] { 1, 3 }, items.DistinctByField("Name").Select(i => i.Id));
            // A property name the type lacks throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => items.DistinctByField("Nope"));
        }

        [Fact]
        public void JoinLastUnionSubAndSort()
        {
            var lst = new List<string> { "b", "a", "B" };
            Assert.Equal("b,a,B", lst.JoinByComma());
            Assert.Equal("b|a|B", lst.JoinBy("|"));
            Assert.Equal("1,2", new List<int> { 1, 2 }.JoinByComma());
            Assert.Equal("1;2", new List<int> { 1, 2 }.JoinBy(";"));
            Assert.Equal("B", lst.GetLastItem());
            Assert.Null(new List<string>().GetLastItem());
            // Order is kept and only new items are appended. The comparison is case-sensitive, so
            // "B" and "b" are both kept.
            Assert.Equal(new[] { "b", "a", "B", "c" }, lst.UnionItems(new List<string> { "a", "c" }));
            // Every occurrence of the listed items goes, while duplicates of other items stay.
            Assert.Equal(new[] { 1, 3, 1 }, new List<int> { 1, 2, 3, 1 }.SubItems(new List<int> { 2 }));
            lst.ParamSort();
            // The sort is ordinal, so uppercase comes before lowercase: 'B' (0x42) precedes 'a'
            // (0x61).
            Assert.Equal(new[] { "B", "a", "b" }, lst);
            Assert.Equal("[\"B\",\"a\",\"b\"]", lst.Dumps());
        }

        [Fact]
        public void RandomHelpersKeepTheItems()
        {
            var lst = Enumerable.Range(0, 50).ToList();
            var shuffled = lst.GetRandomListEx();
            // The shuffle must be a permutation, with the same 50 items and none lost or repeated.
            Assert.Equal(lst, shuffled.OrderBy(i => i));
            Assert.Contains(lst.RandMember(), lst);
            Assert.Contains(new[] { "a", "b" }.RandMember(), new[] { "a", "b" });
            // An empty source gives default(T): null for strings, 0 for ints.
            Assert.Null(new string[0].RandMember());
            Assert.Equal(0, new List<int>().RandMember());
            Assert.True(new List<int>().IsEmpty());
            // As an extension method, IsEmpty can be called on a null list and reports true.
            Assert.True(((List<int>)null).IsEmpty());
            Assert.False(lst.IsEmpty());
        }

        [Fact]
        public void NameValueCollectionHelpers()
        {
            var nv = new NameValueCollection { { "a", "1" }, { "n", null } };
            // A key whose value is null still exists.
            Assert.True(nv.ExistKeyName("n"));
            Assert.False(nv.ExistKeyName("z"));
            Assert.Equal("1", nv.GetStringValue("a"));
            Assert.Equal("d", nv.GetStringValue("z", "d"));
            Assert.Equal("1", (string)nv.ToJson()["a"]);
        }

        [Fact]
        public void SafeAddReplacesOnlyWhenAsked()
        {
            var dct = new Dictionary<string, int>();
            dct.SafeAdd("a", 1);
            dct.SafeAdd("a", 2);
            dct.SafeAdd("a", 3, false);
            // SafeAdd replaces by default. Passing false keeps the existing 2.
            Assert.Equal(2, dct["a"]);
            var od = new OrderedDictionary();
            od.SafeAdd("a", 1);
            od.SafeAdd("a", 2);
            od.SafeAdd("a", 3, false);
            Assert.Equal(2, od["a"]);
            Assert.True(od.ContainsKey("a"));
            Assert.False(od.ContainsKey("b"));
        }

        [Fact]
        public void ArrayListAndHashSetConversions()
        {
            var al = new ArrayList { 1, 2 };
            Assert.Equal(new[] { 1, 2 }, al.ToArrayEx<int>());
            al.Add(null);
            // A null element becomes "" in the string array.
            Assert.Equal(new[] { "1", "2", "" }, al.ToStringArrayEx());
            var hs = new HashSet<string> { "a" };
            hs.AddListEx(new List<string> { "a", "b" });
            Assert.Equal(2, hs.Count);
        }

        [Fact]
        public void PrintHelpersWriteTheItems()
        {
            var text = OutputJobsTests.Capture(() =>
            {
                new List<string> { "s1", "s2" }.Print("T1");
                // With false, the items print on one comma-joined line instead of one per line.
                new List<int> { 7, 8 }.Print("T2", ConsoleColor.Green, false);
                new Dictionary<string, int> { { "k", 5 } }.Print("T3");
            }).Replace("\r", "");
            Assert.Contains("T1\ns1\ns2\n", text);
            Assert.Contains("T2\n7,8\n", text);
            Assert.Contains("T3\nk\t5\n", text);
        }
    }
}
