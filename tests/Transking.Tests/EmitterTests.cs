using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    // ConverterBase and the rule sets keep static state: the pipeline tests run one at a time
    [Collection("Pipeline")]
    public class EmitterTests
    {
        const string VbProject =
            "<VisualStudioProject>\r\n" +
            "    <VisualBasic ProjectType = \"Local\" ProductVersion = \"7.10.3077\" SchemaVersion = \"2.0\" ProjectGuid = \"{11111111-2222-3333-4444-555555555555}\">\r\n" +
            "        <Build>\r\n" +
            "            <Settings AssemblyName = \"Demo\" OutputType = \"Exe\" RootNamespace = \"Demo\" StartupObject = \"Demo.Program\" />\r\n" +
            "            <References>\r\n" +
            "                <Reference Name = \"System\" AssemblyName = \"System\" />\r\n" +
            "            </References>\r\n" +
            "            <Imports>\r\n" +
            "                <Import Namespace = \"Microsoft.VisualBasic\" />\r\n" +
            "                <Import Namespace = \"System\" />\r\n" +
            "                <Import Namespace = \"System.Collections\" />\r\n" +
            "            </Imports>\r\n" +
            "        </Build>\r\n" +
            "        <Files>\r\n" +
            "            <Include>\r\n" +
            "                <File RelPath = \"Program.vb\" SubType = \"Code\" BuildAction = \"Compile\" />\r\n" +
            "                <File RelPath = \"Counter.vb\" SubType = \"Code\" BuildAction = \"Compile\" />\r\n" +
            "                <File RelPath = \"Clock.vb\" SubType = \"Code\" BuildAction = \"Compile\" />\r\n" +
            "            </Include>\r\n" +
            "        </Files>\r\n" +
            "    </VisualBasic>\r\n" +
            "</VisualStudioProject>\r\n";

        const string Program =
            "Module Program\r\n" +
            "    Function Square(ByVal n As Integer) As Integer\r\n" +
            "        Return n * n\r\n" +
            "    End Function\r\n" +
            "\r\n" +
            "    Function Describe(ByVal n As Integer) As String\r\n" +
            "        Select Case n\r\n" +
            "            Case 1\r\n" +
            "                Describe = \"one\"\r\n" +
            "            Case 2, 3\r\n" +
            "                Describe = \"few\"\r\n" +
            "            Case Else\r\n" +
            "                Describe = \"many\"\r\n" +
            "        End Select\r\n" +
            "    End Function\r\n" +
            "\r\n" +
            "    Function Sum(ByVal values() As Integer) As Integer\r\n" +
            "        Dim s As Integer = 0\r\n" +
            "        Dim v As Integer\r\n" +
            "        For Each v In values\r\n" +
            "            s = s + v\r\n" +
            "        Next\r\n" +
            "        Return s\r\n" +
            "    End Function\r\n" +
            "\r\n" +
            "    Sub Main()\r\n" +
            "        Console.WriteLine(\"Sum: \" & Sum(New Integer() {1, 2, &O10}))\r\n" +
            "        Dim total As Integer = 0\r\n" +
            "        Dim i As Integer\r\n" +
            "        For i = 1 To 4\r\n" +
            "            total = total + Square(i)\r\n" +
            "        Next\r\n" +
            "        Console.WriteLine(\"Total: \" & total)\r\n" +
            "        Console.WriteLine(\"Average: \" & total / 4)\r\n" +
            "        Dim k As Integer = 0\r\n" +
            "        Do While k < 4\r\n" +
            "            k = k + 1\r\n" +
            "            Console.WriteLine(k & \" is \" & Describe(k))\r\n" +
            "        Loop\r\n" +
            "        Dim c As New Counter(\"clicks\")\r\n" +
            "        While c.Count < 5\r\n" +
            "            c.Count = c.Count + 2\r\n" +
            "        End While\r\n" +
            "        If c.Count > 6 AndAlso Not c.Count = 7 Then\r\n" +
            "            Console.WriteLine(\"big\")\r\n" +
            "        ElseIf c.Count Mod 2 = 0 Then\r\n" +
            "            Console.WriteLine(c.Name & \"=\" & c.Count & \" \" & AscW(c.Name))\r\n" +
            "        Else\r\n" +
            "            Console.WriteLine(\"odd\")\r\n" +
            "        End If\r\n" +
            "        Dim w As New Watcher()\r\n" +
            "        w.Run()\r\n" +
            "    End Sub\r\n" +
            "End Module\r\n";

        const string Counter =
            "Public Class Counter\r\n" +
            "    ' clicks so far\r\n" +
            "    Private _count As Integer\r\n" +
            "    Private _name As String\r\n" +
            "\r\n" +
            "    Public Sub New(ByVal name As String)\r\n" +
            "        _name = name\r\n" +
            "    End Sub\r\n" +
            "\r\n" +
            "    Public Property Count() As Integer\r\n" +
            "        Get\r\n" +
            "            Return _count\r\n" +
            "        End Get\r\n" +
            "        Set(ByVal value As Integer)\r\n" +
            "            _count = value\r\n" +
            "        End Set\r\n" +
            "    End Property\r\n" +
            "\r\n" +
            "    Public ReadOnly Property Name() As String\r\n" +
            "        Get\r\n" +
            "            Return _name\r\n" +
            "        End Get\r\n" +
            "    End Property\r\n" +
            "End Class\r\n";

        // an event raised by one class and handled through a WithEvents field by another
        const string Clock =
            "Public Class Clock\r\n" +
            "    Public Event Tick(ByVal n As Integer)\r\n" +
            "    Public Sub Fire(ByVal n As Integer)\r\n" +
            "        RaiseEvent Tick(n)\r\n" +
            "    End Sub\r\n" +
            "End Class\r\n" +
            "\r\n" +
            "Public Class Watcher\r\n" +
            "    Private WithEvents clock As Clock\r\n" +
            "    Public Sub New()\r\n" +
            "        clock = New Clock()\r\n" +
            "    End Sub\r\n" +
            "    Private Sub OnTick(ByVal n As Integer) Handles clock.Tick\r\n" +
            "        Console.WriteLine(\"tick \" & n)\r\n" +
            "    End Sub\r\n" +
            "    Public Sub Run()\r\n" +
            "        clock.Fire(3)\r\n" +
            "    End Sub\r\n" +
            "End Class\r\n";

        // The VB.NET project in a new folder, converted by the pipeline (ProjectConverter2 -> ProjectConversionModel ->
        // FileConversionStep per source file) into the folder's CSharp subfolder.
        static ProjectDataSet Convert(string counter, out string folder)
        {
            folder = Path.Combine(Path.GetTempPath(), "emitter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Program.vb"), Program);
            File.WriteAllText(Path.Combine(folder, "Counter.vb"), counter);
            File.WriteAllText(Path.Combine(folder, "Clock.vb"), Clock);
            string project = Path.Combine(folder, "Demo.vbproj");
            File.WriteAllText(project, VbProject);

            var report = new ProjectDataSet();
            var projectRow = report.VBProject.AddVBProjectRow(project, report.VSSolution.AddNewVSSolutionRow());
            var converter = new ProjectConverter2(project, Path.Combine(folder, "CSharp"), ConverterBase.InputLanguage.CSharp, report, projectRow);
            converter.FileBegun += delegate { };
            converter.FileEnded += delegate { };
            converter.FileCount += delegate { };
            converter.RunToCompletion();
            return report;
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

        [Fact]
        public void ConvertedProjectCompilesAndPrintsWhatTheVbProgramPrints()
        {
            string folder;
            ProjectDataSet report = Convert(Counter, out folder);
            try
            {
                string output = Path.Combine(folder, "CSharp");
                Assert.Empty(report.Statements);
                var project = new XmlDocument();
                project.Load(Path.Combine(output, "Demo.csproj"));
                Assert.Equal(new[] { "Program.cs", "Counter.cs", "Clock.cs" }, project.SelectNodes("//File").Cast<XmlElement>().Select(f => f.GetAttribute("RelPath")));
                Assert.NotNull(project.SelectSingleNode("//Reference[@Name='Microsoft.VisualBasic']"));
                Assert.Contains("// clicks so far", File.ReadAllText(Path.Combine(output, "Counter.cs")));

                // the VB runtime the converted code calls (AscW) is the one beside the tests
                string runtime = typeof(ConverterBase).Assembly.Location.Replace("Transking.dll", "Microsoft.VisualBasic.dll");
                File.Copy(runtime, Path.Combine(output, "Microsoft.VisualBasic.dll"));
                string facade = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "Facades", "netstandard.dll");
                Run("mcs", "-nologo -out:Demo.exe -r:Microsoft.VisualBasic.dll -r:\"" + facade + "\" Program.cs Counter.cs Clock.cs", output);
                string printed = Run("mono", "Demo.exe", output);
                Assert.Equal("Sum: 11\nTotal: 30\nAverage: 7.5\n1 is one\n2 is few\n3 is few\n4 is many\nclicks=6 99\ntick 3\n", printed.Replace("\r\n", "\n"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConstructWithoutTranslationLandsInTheReportStatementsAndTheRestIsConverted()
        {
            string folder;
            ProjectDataSet report = Convert(Counter.Replace("        _name = name\r\n", "        On Error Resume Next\r\n        _name = name\r\n"), out folder);
            try
            {
                ProjectDataSet.StatementsRow row = report.Statements.Cast<ProjectDataSet.StatementsRow>().Single();
                Assert.Equal("On Error Resume Next", row.StatementText);
                Assert.Same(report.VBModule[1], row.VBModuleRow);
                string code = File.ReadAllText(Path.Combine(folder, "CSharp", "Counter.cs"));
                Assert.Contains("// TODO: not converted: On Error Resume Next", code);
                Assert.Contains("_name = name;", code);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
