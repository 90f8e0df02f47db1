/*
 * xUnit tests that pin down how the library's base classes behave, through subclasses that add
 * little or nothing. The Items subclass turns IsReadOnly into a public field, so one test can fill
 * a list and then lock it. NewItems and NewCounts build a fresh fixture for each test, so no state
 * passes between tests. The search and out-of-range tests run one loop body over a writable list
 * and a read-only list. This checks that both kinds give the same results.
 */
using ClassLibrary.Abstract;
using ClassLibrary.Abstract.CollectionsCl;
using ClassLibrary.Abstract.DictionaryCl;
using ClassLibrary.Abstract.ObjectCl;
using System;
using Xunit;
using Pair = ClassLibrary.Struct.DictionaryStruct.StructKeyValuePair<string, int>;

namespace ClassLibrary.Tests
{
    public class Plain : BaseInformationClass
    {
    }

    public class Items : CollectionsClassLibrayry<int>
    {
        /// <summary>
        /// IsReadOnly follows this field at run time, so the list can be filled while it is false
        /// and then frozen.
        /// </summary>
        public bool Locked;

        public override bool IsReadOnly => Locked;
    }

    public class ReadOnlyItems : ReadOnlyCollectionsClassLibrayry<int>
    {
        /// <summary>
        /// The read-only base still lets a subclass call Add from its constructor; the tests expect
        /// these items to appear while IsReadOnly stays true.
        /// </summary>
        public ReadOnlyItems(params int[] items)
        {
            foreach (int item in items) Add(item);
        }
    }

    public class Counts : DictionaryBase<string, int>
    {
    }

    public class Holder : ObjectClassLibraryBase<string>
    {
        public Holder(string value)
        {
            // Null is accepted here; HeldObjectIsGivenBack expects IsNull to report true in that
            // case.
            MyObject = value;
        }
    }

    public class LibraryTests
    {
        /// <summary>
        /// Locked is still false at this point, so every Add stores its value in the order given.
        /// </summary>
        private static Items NewItems(params int[] values)
        {
            Items items = new();
            foreach (int value in values) items.Add(value);
            return items;
        }

        /// <summary>
        /// Several expected values below assume exactly this fixture, "a" holding 1 and "b" holding
        /// 2, in this order.
        /// </summary>
        private static Counts NewCounts()
        {
            Counts counts = new();
            counts.Add("a", 1);
            counts.Add("b", 2);
            return counts;
        }

        [Fact]
        public void EachInstanceKeepsItsOwnGuidId()
        {
            Plain first = new();
            string id = first.Id;
            // Id must parse as a GUID, stay the same across reads, and differ between instances.
            Assert.True(Guid.TryParse(id, out _));
            Assert.Equal(id, first.Id);
            Assert.NotEqual(id, new Plain().Id);
            Assert.True(first.IsEmpty);
            Assert.True(first.IsReadOnly);
        }

        [Fact]
        public void WritableCollectionAddsReadsCopiesAndRemoves()
        {
            Items items = NewItems(1, 2, 3, 2);
            Assert.Equal(4, items.Count);
            Assert.False(items.IsEmpty);
            Assert.Equal(2, items[1]);
            items[1] = 5;
            // The indexer write replaced index 1 in place, so the order is kept.
            Assert.Equal(new[] { 1, 5, 3, 2 }, items);
            int[] all = new int[4];
            items.CopyTo(all);
            Assert.Equal(new[] { 1, 5, 3, 2 }, all);
            int[] part = new int[2];
            // Copies two items starting at source index 1 into part from its start, giving 5 and
            // 3.
            items.CopyTo(1, part, 0, 2);
            Assert.Equal(new[] { 5, 3 }, part);
            Assert.True(items.Remove(5));
            // After removing 5 the list is 1,3,2; RemoveAll drops the single 3, and RemoveAt(0)
            // then leaves only 2.
            Assert.Equal(1, items.RemoveAll(item => item == 3));
            items.RemoveAt(0);
            Assert.Equal(new[] { 2 }, items.ToArray());
            items.Clear();
            Assert.Equal(0, items.Count);
            Assert.True(items.IsEmpty);
        }

        [Fact]
        public void BothCollectionsFindTheirItems()
        {
            Predicate<int> isTwo = item => item == 2;
            // dynamic binds each call at run time, so one loop body serves both types; the results
            // are cast because dynamic calls return untyped values.
            foreach (dynamic list in new object[] { NewItems(1, 2, 3, 2), new ReadOnlyItems(1, 2, 3, 2) })
            {
                Assert.True((bool)list.Contains(3));
                Assert.False((bool)list.Contains(4));
                Assert.Equal(1, (int)list.FindIndex(isTwo));
                // For 1,2,3,2, searching forward from index 2 skips the first 2 and finds index 3;
                // a count of 2 limits the search to indexes 2 and 3.
                Assert.Equal(3, (int)list.FindIndex(2, isTwo));
                Assert.Equal(3, (int)list.FindIndex(2, 2, isTwo));
                Assert.Equal(3, (int)list.FindLastIndex(isTwo));
                // FindLastIndex searches backward from index 2, so it finds the 2 at index 1; with
                // a count of 2 it covers indexes 2 and 1.
                Assert.Equal(1, (int)list.FindLastIndex(2, isTwo));
                Assert.Equal(1, (int)list.FindLastIndex(2, 2, isTwo));
            }
        }

        [Fact]
        public void ReadOnlyCollectionShowsWhatTheSubclassAdded()
        {
            ReadOnlyItems items = new(4, 5);
            Assert.True(items.IsReadOnly);
            Assert.Equal(2, items.Count);
            Assert.Equal(new[] { 4, 5 }, items.ToArray());
            Assert.Equal(new[] { 4, 5 }, items);
        }

        [Fact]
        public void DictionaryAddsFindsAndRemovesPairs()
        {
            Counts counts = NewCounts();
            // The pair overloads of Add, TryAdd, Contains and Remove are checked alongside the
            // key-and-value ones.
            counts.Add(new Pair("c", 3));
            Assert.True(counts.TryAdd("d", 4));
            Assert.True(counts.TryAdd(new Pair("e", 5)));
            Assert.True(counts.TryGetValue("c", out int value));
            Assert.Equal(3, value);
            Assert.True(counts.ContainsKey("d"));
            Assert.True(counts.ContainsValue(5));
            Assert.True(counts.Contains(new Pair("e", 5)));
            Assert.True(counts.Remove("d"));
            Assert.True(counts.Remove(new Pair("e", 5)));
            // Keys and Values keep insertion order after removals, so a,b,c and 1,2,3 line up.
            Assert.Equal(new[] { "a", "b", "c" }, counts.Keys);
            Assert.Equal(new[] { 1, 2, 3 }, counts.Values);
            Assert.Equal(3, counts.Count);
            // The expected array holds newly built pairs, so the match depends on content, not on
            // identity.
            Assert.Equal(new[] { new Pair("a", 1), new Pair("b", 2), new Pair("c", 3) }, counts.ToArray());
            counts.Clear();
            Assert.True(counts.IsEmpty);
        }

        [Fact]
        public void DictionaryTextFollowsItsSeparators()
        {
            // An empty dictionary prints no brackets or separators.
            Assert.Equal(string.Empty, new Counts().ToString());
            Counts counts = NewCounts();
            // By default each pair sits in square brackets with a comma between key and value, and
            // pairs are joined by commas.
            Assert.Equal("[a,1],[b,2]", counts.ToString());
            counts.Divisor = '=';
            counts.LeftChar = '(';
            counts.RightChar = ')';
            counts.DictionaryDivisor = ';';
            Assert.Equal("(a=1);(b=2)", counts.ToString());
            // A '\0' separator is left out of the text, not printed, so only the keys and values
            // remain: "a1b2".
            counts.Divisor = '\0';
            counts.LeftChar = '\0';
            counts.RightChar = '\0';
            counts.DictionaryDivisor = '\0';
            Assert.Equal("a1b2", counts.ToString());
        }

        [Fact]
        public void HeldObjectIsGivenBack()
        {
            Holder holder = new("x");
            Assert.Equal("x", holder.GetMyObjectValue);
            Assert.False(holder.IsNull);
            Assert.True(new Holder(null).IsNull);
        }

        [Fact]
        public void AddAndClearDoNothingWhileReadOnly()
        {
            Items items = NewItems(1);
            items.Locked = true;
            // While locked, Add and Clear silently do nothing instead of throwing.
            items.Add(2);
            items.Clear();
            Assert.Equal(new[] { 1 }, items);
        }

        [Fact]
        public void OutOfRangeIndexReadsDefaultButWritesThrow()
        {
            Items items = NewItems(1);
            // Reads outside the range, above Count or negative, return default(int); writes and
            // RemoveAt throw and leave the list unchanged.
            Assert.Equal(0, items[5]);
            Assert.Equal(0, items[-1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => items[5] = 9);
            Assert.Throws<ArgumentOutOfRangeException>(() => items.RemoveAt(5));
            Assert.Equal(new[] { 1 }, items);
        }

        [Fact]
        public void FindGivesMinusOneForNoMatchOrStartOutside()
        {
            foreach (dynamic list in new object[] { NewItems(1, 2), new ReadOnlyItems(1, 2) })
            {
                Assert.Equal(-1, (int)list.FindIndex((Predicate<int>)(item => item == 7)));
                // A start index past the end gives -1 in both directions rather than an exception.
                Assert.Equal(-1, (int)list.FindIndex(5, (Predicate<int>)(item => item == 2)));
                Assert.Equal(-1, (int)list.FindLastIndex(5, (Predicate<int>)(item => item == 2)));
            }
        }

        [Fact]
        public void ExistingKeyKeepsItsFirstValue()
        {
            Counts counts = NewCounts();
            // Adding an existing key neither throws nor overwrites; TryAdd reports false instead.
            counts.Add("a", 7);
            counts.Add(new Pair("a", 8));
            Assert.False(counts.TryAdd("a", 9));
            Assert.False(counts.TryAdd(new Pair("a", 9)));
            Assert.Equal(new[] { 1, 2 }, counts.Values);
        }

        [Fact]
        public void MissingOrNullKeysGiveFalse()
        {
            Counts counts = NewCounts();
            Assert.False(counts.Remove("x"));
            // Missing or null keys give false rather than throwing, and TryGetValue sets its out
            // value to 0.
            Assert.False(counts.Remove((string)null));
            Assert.False(counts.Remove(new Pair(null, 1)));
            Assert.False(counts.TryGetValue("x", out int missing));
            Assert.Equal(0, missing);
            Assert.False(counts.TryGetValue(null, out int nullKey));
            Assert.Equal(0, nullKey);
            // Contains needs both key and value to match: "a" holds 1, so the pair ("a", 2) is not
            // found.
            Assert.False(counts.Contains(new Pair("a", 2)));
            Assert.False(counts.Contains(new Pair("x", 1)));
            Assert.False(counts.Contains(new Pair(null, 1)));
        }

        [Fact]
        public void DictionaryToArrayGivesCopies()
        {
            Counts counts = NewCounts();
            Pair[] pairs = counts.ToArray();
            // Changing a pair in the returned array leaves the dictionary's values as they were.
            pairs[0].Value = 9;
            Assert.Equal(new[] { 1, 2 }, counts.Values);
        }
    }
}
