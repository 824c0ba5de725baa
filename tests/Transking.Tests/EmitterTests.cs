using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Common;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class EmitterTests
    {
        // Stands in for DirectiveLexer until it is in the build: VB words and operators with the token numbers
        // SignalParser's rules read; other words are identifiers (32), numbers (107) or strings (73); each line ends with NEWLINE (34).
        static readonly Dictionary<string, int> Tokens = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "Imports", 30 }, { "Module", 6 }, { "Class", 5 }, { "Public", 11 }, { "Private", 14 }, { "ReadOnly", 25 },
            { "Sub", 38 }, { "Function", 39 }, { "Property", 43 }, { "Get", 75 }, { "Set", 76 }, { "ByVal", 77 },
            { "Dim", 29 }, { "As", 62 }, { "New", 60 }, { "Return", 151 }, { "End", 152 }, { "If", 78 }, { "Then", 79 },
            { "ElseIf", 80 }, { "Else", 37 }, { "For", 88 }, { "To", 84 }, { "Next", 95 }, { "Select", 81 }, { "Case", 82 },
            { "Do", 91 }, { "While", 90 }, { "Loop", 92 }, { "On", 47 }, { "Error", 104 }, { "Resume", 105 },
            { "AndAlso", 161 }, { "Not", 188 }, { "Mod", 166 },
            { "(", 53 }, { ")", 54 }, { ",", 31 }, { ".", 56 }, { "=", 33 }, { "<", 4 }, { ">", 66 },
            { "&", 163 }, { "+", 164 }, { "*", 168 }, { "/", 169 }, { "-", 97 },
        };

        class TokenSource : IBoardSource
        {
            readonly Queue<Token> tokens = new Queue<Token>();

            public TokenSource(string text)
            {
                string[] lines = text.Split('\n');
                for (int line = 1; line <= lines.Length; line++)
                {
                    MatchCollection words = Regex.Matches(lines[line - 1], "\"([^\"]|\"\")*\"|\\w+|\\S");
                    foreach (Match word in words)
                    {
                        int type;
                        if (!Tokens.TryGetValue(word.Value, out type))
                            type = char.IsDigit(word.Value[0]) ? 107 : word.Value[0] == '"' ? 73 : 32;
                        Add(type, word.Value, line);
                    }
                    if (words.Count > 0)
                        Add(34, "\n", line);
                }
                Add(1, "<EOF>", lines.Length);
            }

            void Add(int type, string text, int line)
            {
                var token = new W();
                token.setType(type);
                token.setText(text);
                token.setLine(line);
                tokens.Enqueue(token);
            }

            public Token nextToken()
            {
                return tokens.Count > 1 ? tokens.Dequeue() : tokens.Peek();
            }
        }

        // As FileConversionStep joins them: token stream -> Common.q -> SignalParser -> CommonLinkMark tree -> F.
        static string Convert(string source, out F emitter)
        {
            var parser = new SignalParser(new q(new TokenSource(source)));
            var symbols = new SignatureDataSet();
            symbols.Project.AddNewRow();
            symbols.ProjectFiles.AddProjectFilesRow("Program.vb", false, symbols.Project[0]);
            parser.SymbolTable = symbols;
            parser.setASTNodeClass("VbToCs.CommonLinkMark");
            parser.Output = new StreamWriter(new MemoryStream());
            parser.CurrentFileName = "Program.vb";
            TextWriter console = Console.Out;
            Console.SetOut(TextWriter.Null);
            try
            {
                parser.ParseStatements();
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Empty(parser.ReportCollection);
            var clm = (CommonLinkMark)parser.GetResultNode();
            CommonLinkMark.ReverseLinks(clm);

            emitter = new F();
            emitter.V("VbToCs.CommonLinkMark");
            emitter.SymbolTable = symbols;
            emitter.CurrentFileName = "Program.vb";
            var output = new MemoryStream();
            emitter.Output = new StreamWriter(output);
            emitter.DefaultNamespace = "Sample";
            emitter.Fa("System.Collections");
            emitter.G1(clm);
            return Encoding.UTF8.GetString(output.ToArray());
        }

        static string Run(string file, string arguments, string directory)
        {
            var start = new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = directory,
            };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, file + " " + arguments + ":\n" + output);
                return output;
            }
        }

        const string Program =
            "Imports System.Text\n" +
            "Module Program\n" +
            "Function Square(ByVal n As Integer) As Integer\n" +
            "Return n * n\n" +
            "End Function\n" +
            "Function Describe(ByVal n As Integer) As String\n" +
            "Select Case n\n" +
            "Case 1\n" +
            "Describe = \"one\"\n" +
            "Case 2, 3\n" +
            "Describe = \"few\"\n" +
            "Case Else\n" +
            "Describe = \"many\"\n" +
            "End Select\n" +
            "End Function\n" +
            "Sub Main()\n" +
            "Dim total As Integer = 0\n" +
            "Dim i As Integer\n" +
            "For i = 1 To 4\n" +
            "total = total + Square(i)\n" +
            "Next\n" +
            "Console.WriteLine(\"Total: \" & total)\n" +
            "Console.WriteLine(\"Average: \" & total / 4)\n" +
            "Dim k As Integer = 0\n" +
            "Do While k < 4\n" +
            "k = k + 1\n" +
            "Console.WriteLine(k & \" is \" & Describe(k))\n" +
            "Loop\n" +
            "Dim c As New Counter(\"clicks\")\n" +
            "While c.Count < 5\n" +
            "c.Count = c.Count + 2\n" +
            "End While\n" +
            "If c.Count > 6 AndAlso Not c.Count = 7 Then\n" +
            "Console.WriteLine(\"big\")\n" +
            "ElseIf c.Count Mod 2 = 0 Then\n" +
            "Console.WriteLine(c.Name & \"=\" & c.Count)\n" +
            "Else\n" +
            "Console.WriteLine(\"odd\")\n" +
            "End If\n" +
            "End Sub\n" +
            "End Module\n" +
            "Public Class Counter\n" +
            "Private _count As Integer\n" +
            "Private _name As String\n" +
            "Public Sub New(ByVal name As String)\n" +
            "_name = name\n" +
            "_count = 0\n" +
            "End Sub\n" +
            "Public Property Count() As Integer\n" +
            "Get\n" +
            "Return _count\n" +
            "End Get\n" +
            "Set(ByVal value As Integer)\n" +
            "_count = value\n" +
            "End Set\n" +
            "End Property\n" +
            "Public ReadOnly Property Name() As String\n" +
            "Get\n" +
            "Return _name\n" +
            "End Get\n" +
            "End Property\n" +
            "End Class\n";

        [Fact]
        public void ConvertedProgramCompilesAndPrintsWhatTheVbProgramPrints()
        {
            F emitter;
            string code = Convert(Program, out emitter);
            Assert.Empty(emitter.ReportCollection);

            string dir = Path.Combine(Path.GetTempPath(), "EmitterTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "Program.cs"), code);
                Run("mcs", "-nologo -out:Program.exe Program.cs", dir);
                string printed = Run("mono", "Program.exe", dir);
                Assert.Equal("Total: 30\nAverage: 7.5\n1 is one\n2 is few\n3 is few\n4 is many\nclicks=6\n", printed.Replace("\r\n", "\n"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ConstructWithoutTranslationIsReportedAndTheRestConverted()
        {
            F emitter;
            string code = Convert(
                "Module Program\n" +
                "Sub Main()\n" +
                "On Error Resume Next\n" +
                "Dim x As Integer = 1\n" +
                "End Sub\n" +
                "End Module\n", out emitter);

            Assert.Equal(new[] { "On Error Resume Next" }, emitter.ReportCollection.Cast<string>());
            Assert.Contains("// TODO: not converted: On Error Resume Next", code);
            Assert.Contains("int x = 1;", code);
        }
    

        [Fact]
        public void RuntimeFunctionCalledByItsBareNameIsQualifiedByItsType()
        {
            F.ImportLookupTable = new System.Collections.Specialized.HybridDictionary(true);
            F.ImportLookupTable.Add("Abs", new OverloadGroup(typeof(Math).GetMethod("Abs", new[] { typeof(int) }), typeof(Math)));
            try
            {
                F emitter;
                string code = Convert(
                    "Module Program\n" +
                    "Sub Main()\n" +
                    "Dim x As Integer = Abs(-2)\n" +
                    "End Sub\n" +
                    "End Module\n", out emitter);

                Assert.Contains("int x = Math.Abs(-2);", code);
                Assert.False(emitter.AddVBReference);
            }
            finally
            {
                F.ImportLookupTable = null;
            }
        }
    }
}
