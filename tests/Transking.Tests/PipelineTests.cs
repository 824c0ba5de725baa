using System;
using System.Data;
using System.IO;
using System.Xml;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    [Collection("Pipeline")]
    public class PipelineTests
    {
        const string OriginalGuid = "{11111111-2222-3333-4444-555555555555}";

        // A VS2003 (VB.NET 7.1) project file: VisualBasic element, Settings with RootNamespace, References, Imports, two files.
        const string VbProject =
            "<VisualStudioProject>\r\n" +
            "    <VisualBasic ProjectType = \"Local\" ProductVersion = \"7.10.3077\" SchemaVersion = \"2.0\" ProjectGuid = \"" + OriginalGuid + "\">\r\n" +
            "        <Build>\r\n" +
            "            <Settings AssemblyName = \"Demo\" OutputType = \"WinExe\" OptionStrict = \"Off\" RootNamespace = \"Demo\" StartupObject = \"Demo.Form1\">\r\n" +
            "                <Config Name = \"Debug\" DebugSymbols = \"true\" OutputPath = \"bin\\\" />\r\n" +
            "            </Settings>\r\n" +
            "            <References>\r\n" +
            "                <Reference Name = \"System\" AssemblyName = \"System\" />\r\n" +
            "                <Reference Name = \"System.Windows.Forms\" AssemblyName = \"System.Windows.Forms\" />\r\n" +
            "            </References>\r\n" +
            "            <Imports>\r\n" +
            "                <Import Namespace = \"Microsoft.VisualBasic\" />\r\n" +
            "                <Import Namespace = \"System\" />\r\n" +
            "            </Imports>\r\n" +
            "        </Build>\r\n" +
            "        <Files>\r\n" +
            "            <Include>\r\n" +
            "                <File RelPath = \"Form1.vb\" SubType = \"Form\" BuildAction = \"Compile\" />\r\n" +
            "                <File RelPath = \"Code\\Module1.vb\" SubType = \"Code\" BuildAction = \"Compile\" />\r\n" +
            "            </Include>\r\n" +
            "        </Files>\r\n" +
            "    </VisualBasic>\r\n" +
            "</VisualStudioProject>\r\n";

        static string NewProject(out string folder)
        {
            folder = Path.Combine(Path.GetTempPath(), "pipeline-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Form1.vb"), "Public Class Form1\r\n    Inherits System.Windows.Forms.Form\r\nEnd Class\r\n");
            Directory.CreateDirectory(Path.Combine(folder, "Code"));
            File.WriteAllText(Path.Combine(folder, "Code", "Module1.vb"), "Module Module1\r\n    Sub Main()\r\n        Dim count As Integer = 1\r\n    End Sub\r\nEnd Module\r\n");
            string project = Path.Combine(folder, "Demo.vbproj");
            File.WriteAllText(project, VbProject);
            return project;
        }

        static DataSet ReadProject()
        {
            var project = new DataSet();
            project.ReadXml(new StringReader(VbProject));
            return project;
        }

        [Fact]
        public void VbNetProjectIsWrittenAsCSharpProjectIntoTheOutputFolder()
        {
            string folder;
            string project = NewProject(out folder);
            string output = Path.Combine(folder, "CSharp");
            var worker = new TranslationWorker();
            worker.FileBegun += delegate { };
            worker.FileEnded += delegate { };
            worker.FileCount += delegate { };
            worker.UpdateSolutionProcess += delegate { };
            Exception error = new Exception("never completed");
            worker.TranslationComplete += e => error = e;

            worker.Translate(ConverterBase.InputLanguage.CSharp, project, "Demo", output);

            Assert.Null(error);
            var written = new XmlDocument();
            written.Load(Path.Combine(output, "Demo.csproj"));
            // a file below the project folder (RelPath with Windows separators) is converted to the same place below the output
            Assert.True(File.Exists(Path.Combine(output, "Code", "Module1.cs")));
            worker.Translate(ConverterBase.InputLanguage.CSharp, Path.Combine(folder, "Missing.vbproj"), "Missing", output);
            Directory.Delete(folder, true);
            XmlElement main = (XmlElement)written.DocumentElement.FirstChild;
            Assert.Equal("CSHARP", main.Name);
            Guid guid = new Guid(main.GetAttribute("ProjectGuid"));
            Assert.NotEqual(new Guid(OriginalGuid), guid);
            Assert.Equal("Demo", ((XmlElement)written.SelectSingleNode("//Settings")).GetAttribute("RootNamespace"));
            Assert.Equal(2, written.SelectNodes("//File").Count);
            Assert.IsType<FileNotFoundException>(error);
        }

        [Fact]
        public void ConversionJobRewritesTheVb6ProjectFileThroughItsParsedStatements()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pipeline-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string vbp = Path.Combine(folder, "Demo.vbp");
            File.WriteAllText(vbp, "Type=Exe \r\n   Module=Module1; Module1.bas\r\nName=\"Demo\"\r\n");

            // each line is parsed into margins and tokens (CSharp mode) and written back from its tokens
            new ConversionJob(vbp, vbp).RunToCompletion();

            string[] lines = File.ReadAllLines(vbp);
            Directory.Delete(folder, true);
            Assert.Equal(new[] { "Type=Exe", "Module=Module1; Module1.bas", "Name=\"Demo\"" }, lines);
        }

        [Fact]
        public void LookupTableListsTheVisualBasicRuntimeMethodsWithTheirOverloads()
        {
            new ConversionJob("Demo.vbp", "Demo.vbp");
            var overloads = (OverloadGroup)ConverterBase.LookupTable["ascw"];
            Assert.Equal(2, overloads.Count);
            Assert.Equal("Strings", overloads.GetOverload(0).get_ParentTypeName());
            Assert.Equal("Microsoft.VisualBasic", overloads.GetOverload(1).get_ParentNameSpace());
            Assert.Equal("Int32", overloads.GetOverload(1).get_TypeName());
        }

        [Fact]
        public void RuleSetsAreSelectedByTableAndFileExtensionAndApplied()
        {
            // DeletionRule:vbproj deletes the project-level Microsoft.VisualBasic import and keeps the others
            DataSet project = ReadProject();
            new DeleteRowsRule(project).ApplyAllRules();
            Assert.Equal(1, project.Tables["Import"].Rows.Count);
            Assert.Equal("System", project.Tables["Import"].Rows[0]["Namespace"]);

            // ReplacementRule:vbproj: its IsCallback rules call MainTable and ProjectGuid by name, in rule order
            var converter = new ProjectConverter(project);
            Assert.Equal(new[] { "MainTable", "ProjectGuid" }, converter.PrefixList.GetValues(""));
            converter.ApplyAllRules();
            Assert.Null(project.Tables["VisualBasic"]);
            Assert.NotEqual(OriginalGuid, project.Tables["CSHARP"].Rows[0]["ProjectGuid"]);

            // a string-mode rule set (J, SuffixRule:vbp) replaces by regular expression
            var suffix = new J(string.Empty);
            suffix.CurrentStatement = "Name=\"Demo\"  \t";
            suffix.ApplyRulesNamed(";");
            Assert.Equal("Name=\"Demo\"", suffix.CurrentStatement);

            // PrefixRule:vbp on a statement, then the rule set its TableName names (SuffixRule:vbp) on the same statement
            var line = new StatementParser("  Type=Exe  ", string.Empty);
            var prefix = new RegexReplaceRule(string.Empty);
            prefix.CurrentParseTree = line;
            prefix.ApplyAllRules();
            Assert.Equal("Type=Exe", line.CurrentStatement);

            // the filter value is lower-cased; a file extension with no rules selects none
            var other = new StatementParser("Type=Exe  ", string.Empty);
            Assert.Equal("Type=Exe", new RegexReplaceRule2(other, "SuffixRule:VBP").CurrentParseTree.CurrentStatement);
            var none = new StatementParser("Type=Exe  ", string.Empty);
            Assert.Equal("Type=Exe  ", new RegexReplaceRule2(none, "SuffixRule:vb").CurrentParseTree.CurrentStatement);
        }

        [Fact]
        public void KeywordFileMapsVisualBasicKeywordsToCSharp()
        {
            new StatementParser("Dim x", string.Empty);
            Assert.Equal("null", StatementParser.KeywordMap["Nothing"]);
            Assert.Equal("private", StatementParser.KeywordMap["Private"]);
            Assert.Equal("", StatementParser.KeywordMap["Dim"]);
        }
    }
}
