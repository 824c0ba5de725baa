using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Common.Lines;
using Xunit;

namespace Transking.Tests
{
    public class StringDecoderTests
    {
        static string ProjectDir
        {
            get
            {
                var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(StringDecoderTests).Assembly.Location));
                while (!File.Exists(Path.Combine(dir.FullName, "002_Briletia", "Transking.csproj"))) dir = dir.Parent;
                return Path.Combine(dir.FullName, "002_Briletia");
            }
        }

        /// <summary>The source files that Transking.csproj compiles: every .cs under src/ less the Compile Remove items.</summary>
        static IEnumerable<string> FilesInBuild()
        {
            string project = File.ReadAllText(Path.Combine(ProjectDir, "Transking.csproj"));
            var removed = new HashSet<string>(Regex.Matches(project, "Compile Remove=\"([^\"]+)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value.Replace('\\', '/')));
            return Directory.GetFiles(Path.Combine(ProjectDir, "src"), "*.cs", SearchOption.AllDirectories)
                .Where(f => !removed.Contains(f.Substring(ProjectDir.Length + 1).Replace('\\', '/')));
        }

        [Fact]
        public void EveryKeyUsedByTheBuildResolves()
        {
            var call = new Regex(@"StringDecoder\.(?:Decode|cc381ffa3ede662f)\(\s*@?""[^""]*""\s*,\s*(-?\d+)\s*\)");
            var missing = new List<string>();
            int count = 0;
            foreach (string file in FilesInBuild())
                foreach (Match m in call.Matches(File.ReadAllText(file)))
                {
                    count++;
                    try { StringDecoder.Decode("", int.Parse(m.Groups[1].Value)); }
                    catch (KeyNotFoundException) { missing.Add(Path.GetFileName(file) + ":" + m.Groups[1].Value); }
                }
            Assert.True(count > 0);
            Assert.Empty(missing);
        }

        [Fact]
        public void UnknownKeyIsAFaultNamingTheKey()
        {
            var fault = Assert.Throws<KeyNotFoundException>(() => StringDecoder.cc381ffa3ede662f("", 12345));
            Assert.Contains("12345", fault.Message);
        }
    }
}
