using System.Reflection;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class LookupTests
    {
        internal static void Sample(string text = "a b", object none = null, int count = 3) { }

        [Fact]
        public void ParameterDefaultsAreWrittenAsCSharpLiterals()
        {
            MethodInfo method = typeof(LookupTests).GetMethod("Sample", BindingFlags.Static | BindingFlags.NonPublic);
            var record = new MemberInfoRecord(typeof(LookupTests), method);
            Assert.Equal("\"a b\"", record.GetParameterDefault(0));
            Assert.Equal("null", record.GetParameterDefault(1));
            Assert.Equal("3", record.GetParameterDefault(2));
        }
    }
}
