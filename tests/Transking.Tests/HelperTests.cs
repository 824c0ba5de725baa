/*
 * Pins down two kinds of helpers. ValueConverter's conversions from decimals, doubles, ints,
 * booleans and strings are checked, along with Percentage and IsNotEmpty.
 * CommonLinkMark.ReverseLinks is expected to give each node a Previous pointing at the sibling
 * before it.
 */
using App.Labels;
using Xunit;

namespace Transking.Tests
{
    public class HelperTests
    {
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
            // Any nonzero number counts as true, 2 as well as 1.
            Assert.True(ValueConverter.ToBoolean(2));
            Assert.Equal(1, ValueConverter.ToInt(true));
            Assert.Equal(7, ValueConverter.ToInt("7"));
            Assert.Equal(7, ValueConverter.ToInt(7));
            Assert.Equal(1.5, ValueConverter.ToDouble("1.5"));
            Assert.Equal(1.5, ValueConverter.ToDouble(1.5));
            // 1 of 4 gives 25.0, so Percentage returns a percent, not a fraction.
            Assert.Equal(25.0, ValueConverter.Percentage(1, 4));
            Assert.False(CoreUtilities.IsNotEmpty(0.0));
            Assert.True(CoreUtilities.IsNotEmpty(2.0));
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
            // Root has no sibling before it and keeps a null Previous; next points back to root
            // and second back to first, following sibling order.
            VbToCs.CommonLinkMark.ReverseLinks(root);
            Assert.Null(root.get_Previous());
            Assert.Same(root, next.get_Previous());
            Assert.Same(first, second.get_Previous());
        }
    }
}
