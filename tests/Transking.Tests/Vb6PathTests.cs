using System;
using System.Collections.Generic;
using System.IO;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    [Collection("Pipeline")]
    public class Vb6PathTests
    {
        const string Project = "Type=Exe  \r\nModule=Module1; Module1.bas\r\nClass=Greeter; Greeter.cls\r\nStartup=\"Sub Main\"\r\nName=\"Hello\"\r\n";

        /// <summary>A VB6 project (Hello.vbp, Module1.bas and, if asked, Greeter.cls) in root/src; gives the .vbp's path.</summary>
        static string WriteProject(string root, bool withClass)
        {
            string source = Path.Combine(root, "src");
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "Hello.vbp"), Project);
            File.WriteAllText(Path.Combine(source, "Module1.bas"), "Attribute VB_Name = \"Module1\"\r\nOption Explicit\r\nSub Main()\r\n    Dim g As New Greeter\r\n    Console.WriteLine(g.Greet(\"World\"))\r\nEnd Sub\r\n");
            if (withClass)
                File.WriteAllText(Path.Combine(source, "Greeter.cls"), "VERSION 1.0 CLASS\r\nBEGIN\r\n  MultiUse = -1\r\nEND\r\nAttribute VB_Name = \"Greeter\"\r\nPublic Function Greet(ByVal name As String) As String\r\n    Greet = \"Hello, \" & name\r\nEnd Function\r\n");
            return Path.Combine(source, "Hello.vbp");
        }

        /// <summary>Runs TranslationWorker.Translate in VisualBasic mode, noting its events; gives what TranslationComplete got.</summary>
        static Exception Translate(string vbp, string output, List<string> events)
        {
            Exception error = new Exception("never completed");
            var worker = new TranslationWorker();
            worker.FileBegun += name => events.Add("begun " + name);
            worker.FileEnded += () => events.Add("ended");
            worker.FileCount += count => events.Add("count " + count);
            worker.UpdateSolutionProcess += percent => events.Add("progress " + percent);
            worker.UpdateFileProgress += percent => { };
            worker.TranslationComplete += e => error = e;
            worker.Translate(ConverterBase.InputLanguage.VisualBasic, vbp, "Hello", output);
            return error;
        }

        [Fact]
        public void TranslateUpgradesAVb6ProjectIntoGoldCopyThenToCSharpAndRestoresTheVbp()
        {
            string root = Path.Combine(Path.GetTempPath(), "vb6path-" + Guid.NewGuid().ToString("N"));
            string vbp = WriteProject(root, true), output = Path.Combine(root, "out");
            var events = new List<string>();
            try
            {
                Assert.Null(Translate(vbp, output, events));

                // ConversionJob rewrote the .vbp in place (trailing blanks dropped); the backup put it back
                Assert.Equal(Project, File.ReadAllText(vbp));
                string gold = Path.Combine(root, "InVBNET", "Trans_Hello", "GoldCopy");
                Assert.Contains("RelPath = \"Greeter.vb\"", File.ReadAllText(Path.Combine(gold, "Hello.vbproj")));
                Assert.Contains("Module Module1", File.ReadAllText(Path.Combine(gold, "Module1.vb")));
                Assert.Contains("Class Greeter", File.ReadAllText(Path.Combine(gold, "Greeter.vb")));
                string csharp = File.ReadAllText(Path.Combine(output, "Hello.csproj"));
                Assert.Contains("<CSHARP", csharp);
                Assert.Contains("RootNamespace=\"Hello\"", csharp);
                Assert.Contains("RelPath=\"Greeter.cs\"", csharp);
                Assert.Contains("public static void Main()", File.ReadAllText(Path.Combine(output, "Module1.cs")));
                Assert.Contains("= \"Hello, \" + name;", File.ReadAllText(Path.Combine(output, "Greeter.cs")));
                Assert.Equal(new[] { "begun Module1.bas", "progress 50", "begun Greeter.cls", "progress 100", "ended", "progress 0", "count 2",
                    "begun Converting Module1.vb", "ended", "begun Converting Greeter.vb", "ended" }, events);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void AFailedUpgradeEndsInTranslationCompleteWithTheErrorAndStillRestoresTheVbp()
        {
            string root = Path.Combine(Path.GetTempPath(), "vb6path-" + Guid.NewGuid().ToString("N"));
            string vbp = WriteProject(root, false);
            try
            {
                // UpgradeProject swallows the engine's fault (Greeter.cls is missing), so no .vbproj reaches GoldCopy
                Exception error = Translate(vbp, Path.Combine(root, "out"), new List<string>());

                Assert.IsType<FileNotFoundException>(error);
                Assert.Equal(Project, File.ReadAllText(vbp));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
