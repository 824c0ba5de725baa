/*
 * Unit tests fix the behaviour of small helpers from VbToCs and App.Labels. These cover type-based
 * value conversion, SQL separator trimming, collection field reads, block pasting and joining, and
 * null results from CoreUtilities. They also cover the hash-mark fallback in DottedNameParser,
 * overload-group naming in TypeMemberCache and reverse sibling links in CommonLinkMark. The tests
 * share no state. Only the nested Row class ties two of them together: it gives CollectFieldValues
 * a public field and gives TypeMemberCache a property whose getter is a separate member.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using App.Labels;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class HelperTests
    {
        [Fact]
        public void ValueConverterConvertsByTypeName()
        {
            // ToDecimal accepts decimal, string, double and int inputs alike.
            Assert.Equal(2.5m, ValueConverter.ToDecimal(2.5m));
            Assert.Equal(2.5m, ValueConverter.ToDecimal("2.5"));
            Assert.Equal(2.5m, ValueConverter.ToDecimal(2.5));
            Assert.Equal(3m, ValueConverter.ToDecimal(3));
            Assert.True(ValueConverter.ToBoolean(1m));
            // For booleans, zero is false, the strings "False" and "false" are false, the empty
            // string is false, and any nonzero number such as 2 is true.
            Assert.False(ValueConverter.ToBoolean(0.0));
            Assert.True(ValueConverter.ToBoolean("True"));
            Assert.False(ValueConverter.ToBoolean("False"));
            Assert.False(ValueConverter.ToBoolean("false"));
            Assert.False(ValueConverter.ToBoolean(""));
            Assert.True(ValueConverter.ToBoolean(2));
            Assert.Equal(1, ValueConverter.ToInt(true));
            Assert.Equal(7, ValueConverter.ToInt("7"));
            Assert.Equal(7, ValueConverter.ToInt(7));
            Assert.Equal(1.5, ValueConverter.ToDouble("1.5"));
            Assert.Equal(1.5, ValueConverter.ToDouble(1.5));
            // Percentage(1, 4) is 1 / 4 × 100 = 25.
            Assert.Equal(25.0, ValueConverter.Percentage(1, 4));
            Assert.False(CoreUtilities.IsNotEmpty(0.0));
            Assert.True(CoreUtilities.IsNotEmpty(2.0));
            Assert.True(ValueConverter.IsEither(2, 1, 2));
            // new string('a', 2) builds a separate string instance, so the match must be by value,
            // not by reference.
            Assert.True(ValueConverter.IsEither(new string('a', 2), "aa", "b"));
            Assert.False(ValueConverter.IsEither(3, 1, 2));
        }

        /// <summary>
        /// Row offers both a field (Name) and a property (Label) that returns it.
        /// </summary>
        public class Row
        {
            public string Name;
            public string Label { get { return Name; } }
        }

        [Fact]
        public void SqlTextSeparatorHelpersReadOneCharacterAtATime()
        {
            Assert.Equal("ab", SqlText.TrimSeparators(" ab "));
            // Index 3 holds 'd', which is not a separator, so the result stays at the start index
            // 3.
            Assert.Equal(3, SqlText.SkipSeparators("abcd", 3, 4));
        }

        [Fact]
        public void CollectionHelperReadsEachItemsFieldAndPastesABlockOfRows()
        {
            ArrayList names = CollectionHelper.CollectFieldValues(new[] { new Row { Name = "a" }, new Row { Name = "b" } }, "Name");
            Assert.Equal(new object[] { "a", "b" }, names.ToArray());

            Array table = new object[3, 2];
            // Pasting at row 1 leaves row 0 empty and maps source [r, c] to table [r + 1, c], so
            // source [1, 1] "d" lands at [2, 1].
            CollectionHelper.PasteBlock(ref table, 1, new[,] { { "a", "b" }, { "c", "d" } });
            Assert.Null(table.GetValue(0, 0));
            Assert.Equal("a", table.GetValue(1, 0));
            Assert.Equal("d", table.GetValue(2, 1));
        }

        [Fact]
        public void CollectionHelperJoinsEndWithoutASeparatorWhenTheLastItemIsSkipped()
        {
            // Skipping the last item gives the same text as joining the first two with nothing
            // skipped, so no trailing separator is left.
            Assert.Equal(CollectionHelper.JoinItems(new ArrayList { "a", "b" }, -1, false, false), CollectionHelper.JoinItems(new ArrayList { "a", "b", "c" }, 2, false, false));
            Assert.Equal(CollectionHelper.JoinPairsExcept(new ArrayList { "a", "b" }, new ArrayList { 1, 2 }, "z"), CollectionHelper.JoinPairsExcept(new ArrayList { "a", "b", "c" }, new ArrayList { 1, 2, 3 }, "c"));
        }

        [Fact]
        public void CoreUtilitiesReturnNothingForAnEmptyGuidListOrAMissingApplication()
        {
            // An empty list gives null rather than an empty array.
            Assert.Null(CoreUtilities.ToGuidArray(""));
            Assert.Null(CoreUtilities.GetRegistryLocation("Transking.Tests.NoSuchApplication"));
        }

        [Fact]
        public void DottedNameParserRetriesWithoutHashMarksOnlyWhenNothingMatches()
        {
            var parser = new DottedNameParser("a#b");
            // "a#b" matches neither candidate as written, so the retry without '#' finds "ab",
            // while CurrentString keeps the original text.
            Assert.Equal("ab", parser.Replace(new ArrayList { "x", "ab" }, false));
            Assert.Equal("a#b", parser.CurrentString);
        }

        [Fact]
        public void TypeMemberCacheNamesEachOverloadGroupAfterItsMember()
        {
            // HybridDictionary(true) makes its key lookups case-insensitive.
            var cache = new TypeMemberCache(new HybridDictionary(true));
            cache.LoadAssembly(typeof(Row).Assembly.GetName().Name);
            cache.SelectGroup("Label");
            Assert.Equal("Label", cache.get_Name());
            // The property Label and its getter get_Label form two groups, each named after its
            // own member.
            cache.SelectGroup("get_Label");
            Assert.Equal("get_Label", cache.get_Name());
        }

        [Fact]
        public void CommonLinkMarkLinksEachNodeToItsPreviousSibling()
        {
            var root = new VbToCs.CommonLinkMark();
            var next = new VbToCs.CommonLinkMark();
            var first = new VbToCs.CommonLinkMark();
            var second = new VbToCs.CommonLinkMark();
            root.setNextSibling(next);
            root.addChild(first);
            root.addChild(second);
            VbToCs.CommonLinkMark.ReverseLinks(root);
            // After ReverseLinks the root has no previous node, its sibling points back to it, and
            // the second child points to the first.
            Assert.Null(root.get_Previous());
            Assert.Same(root, next.get_Previous());
            Assert.Same(first, second.get_Previous());
        }
    }
}
