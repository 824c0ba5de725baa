using System;
using System.Collections;
using App.Labels;
using Xunit;

namespace Transking.Tests
{
    public class HelperTests
    {
        [Fact]
        public void SqlTextQuotesNamesAndFillsPlaceholdersInOrder()
        {
            Assert.Equal("'[Order Id]'", SqlText.QuoteName("Order Id"));
            Assert.Equal("O''Brien", SqlText.ReplaceMarker("O'Brien"));
            Assert.Equal("dbo.Orders", SqlText.EnsureMark("Orders"));
            Assert.Equal("x = 1, y = 2", SqlText.FormatPlaceholders("x = %s, y = %s", 1, 2));
            Assert.Equal("no placeholder", SqlText.FormatPlaceholders("no placeholder", 1));
            Assert.Equal("a+b+c-d", SqlText.ReplaceOccurrences("a-b-c-d", "-", "+", 0, 2));
            var fault = Assert.Throws<ArgumentOutOfRangeException>(() => ErrorLogger.ThrowOutOfRangeFormat("row %s", 7));
            Assert.Equal("row 7", fault.ParamName);
        }

        [Fact]
        public void DottedNameParserSplitsOutsideBrackets()
        {
            Assert.Equal("a", SqlText.GetFirstPart("a.b.[c d]"));
            Assert.Equal("[c d]", SqlText.GetLastPart("a.b.[c d]"));
            Assert.Equal("[x.y]", SqlText.GetFirstPart("[x.y].z"));
            Assert.Equal("a.b.[c d]", SqlText.ParsedText("a.b.c d"));
            Assert.Equal("c d", SqlText.UnquotedText("[c d]"));
        }

        [Fact]
        public void ValueConverterConvertsByTypeName()
        {
            Assert.Equal(2.5m, ValueConverter.ToDecimal(2.5m));
            Assert.Equal(2.5m, ValueConverter.ToDecimal("2.5"));
            Assert.Equal(2.5m, ValueConverter.ToDecimal(2.5));
            Assert.Equal(3m, ValueConverter.ToDecimal(3));
            Assert.True(ValueConverter.ToBoolean(1m));
            Assert.False(ValueConverter.ToBoolean(0.0));
            Assert.True(ValueConverter.ToBoolean("True"));
            Assert.False(ValueConverter.ToBoolean("False"));
            Assert.True(ValueConverter.ToBoolean(2));
            Assert.Equal(1, ValueConverter.ToInt(true));
            Assert.Equal(7, ValueConverter.ToInt("7"));
            Assert.Equal(7, ValueConverter.ToInt(7));
            Assert.Equal(1.5, ValueConverter.ToDouble("1.5"));
            Assert.Equal(1.5, ValueConverter.ToDouble(1.5));
            Assert.Equal(25.0, ValueConverter.Percentage(1, 4));
            Assert.False(CoreUtilities.IsNotEmpty(0.0));
            Assert.True(CoreUtilities.IsNotEmpty(2.0));
        }

        [Fact]
        public void CoreUtilitiesSplitsUnquotedListsAndNamesNamespaces()
        {
            Assert.Equal(2, CoreUtilities.ToStringCollection("a,b").Count);
            Assert.Equal(0, CoreUtilities.ToStringCollection("[a,b]").Count);
            Assert.Equal("System.Collections", CoreUtilities.GetClassNameSpace(new ArrayList()));
        }

        [Fact]
        public void CollectionHelperJoinsPairsNamesAndColumns()
        {
            Assert.Equal("'Id' = '1' AND 'Name' = 'x'", CollectionHelper.JoinPairs("Id", 1, "Name", "x"));
            Assert.Equal("Id = 1, Name = x", CollectionHelper.JoinPairList(new ArrayList { "Id", "Name" }, new ArrayList { "1", "x" }));
            Assert.Equal("[Order Id], [Name]", CollectionHelper.JoinStrings(new[] { "Order Id", "Name" }, true));
            Assert.Equal("a, NULL", CollectionHelper.JoinItems(new ArrayList { "a", null }, -1, false, true));
            Assert.Equal("'%[a] , [b]%'", CollectionHelper.JoinPair("a", "b", true));
            Array table = new object[,] { { "Id", "Name" }, { 1, "x" } };
            CollectionHelper.SelectColumns(ref table, new[] { "Name" });
            Assert.Equal("x", table.GetValue(1, 0));
        }

        [Fact]
        public void ColumnRefQuotesTheTypeNameOfItsEnum()
        {
            Assert.Equal("CAST(x AS 'VARCHAR')", new ColumnRef("CAST(x AS ", g.VarChar, ")").Build());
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
            Assert.Null(root.get_Previous());
            Assert.Same(root, next.get_Previous());
            Assert.Same(first, second.get_Previous());
        }
    
        [Fact]
        public void TreeDumperPrintsEachNodeWithItsTypeAndLeafSiblingsOnOneLine()
        {
            var root = new Common.CommonSignal();
            root.initialize(1, "a");
            var b = new Common.CommonSignal();
            b.initialize(2, "b");
            var c = new Common.CommonSignal();
            c.initialize(3, null);
            root.addChild(b);
            root.addChild(c);
            var printed = new System.IO.StringWriter();
            System.IO.TextWriter console = Console.Out;
            Console.SetOut(printed);
            try
            {
                new Common.TreeDumper().visit(root);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("a [1] " + Environment.NewLine + "   b [2]  nil [3]  " + Environment.NewLine, printed.ToString());
        }
    }
}
