using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class ParserTests
    {
        // As VbToCs.FileConversionStep.ConvertCode joins them: DirectiveLexer -> Common.q hiding the whitespace,
        // comment and continuation tokens (LexerTests.Filter) -> SignalParser building VbToCs.CommonLinkMark nodes, with
        // a SignatureDataSet holding a Project and a ProjectFiles row as its symbol table.
        static SignalParser Parse(string source, out SignatureDataSet symbols)
        {
            DirectiveLexer lexer;
            q scanner = LexerTests.Filter(source.Replace("\n", "\r\n"), out lexer);
            var parser = new SignalParser(scanner);
            symbols = new SignatureDataSet();
            symbols.Project.AddNewRow();
            symbols.ProjectFiles.AddProjectFilesRow("Sample.vb", false, symbols.Project[0]);
            parser.SymbolTable = symbols;
            parser.setASTNodeClass("VbToCs.CommonLinkMark");
            parser.Output = new StreamWriter(new MemoryStream());
            parser.CurrentFileName = "Sample.vb";
            parser.ParseStatements();
            return parser;
        }

        static List<TokenSets.SyntaxNode> Siblings(TokenSets.SyntaxNode node)
        {
            var list = new List<TokenSets.SyntaxNode>();
            for (; node != null; node = node.getNextSibling())
                list.Add(node);
            return list;
        }

        static List<int> ChildTypes(TokenSets.SyntaxNode node)
        {
            return Siblings(node.getFirstChild()).Select(n => n.Type).Where(t => t != 34).ToList();
        }

        const string Sample =
            "Imports System.Text\n" +
            "\n" +
            "Module Module1\n" +
            "    Function Twice(ByVal a As Integer) As Integer\n" +
            "        Return a * 2\n" +
            "    End Function\n" +
            "\n" +
            "    Sub Main()\n" +
            "        Dim i As Integer\n" +
            "        For i = 1 To 10\n" +
            "            If i = 5 Then\n" +
            "                Exit For\n" +
            "            Else\n" +
            "                i = i + 1 ' skip one\n" +
            "            End If\n" +
            "        Next\n" +
            "        Select Case i\n" +
            "            Case 1\n" +
            "                i = 2\n" +
            "        End Select\n" +
            "        Do While i < 20\n" +
            "            i = i + 1\n" +
            "        Loop\n" +
            "        Call Twice(i)\n" +
            "    End Sub\n" +
            "End Module\n" +
            "\n" +
            "Public Class Form1\n" +
            "    Private count As Integer\n" +
            "    Private WithEvents button1 As Button\n" +
            "\n" +
            "    Public Property Total() As Integer\n" +
            "        Get\n" +
            "            Return count\n" +
            "        End Get\n" +
            "        Set(ByVal value As Integer)\n" +
            "            count = value\n" +
            "        End Set\n" +
            "    End Property\n" +
            "\n" +
            "    Private Sub button1_Click(ByVal sender As Object, ByVal e As EventArgs) Handles button1.Click\n" +
            "        MessageBox.Show(\"Count: \" & count.ToString())\n" +
            "    End Sub\n" +
            "End Class\n";

        [Fact]
        public void ParseStatementsBuildsTheTreeAndFillsTheSymbolTable()
        {
            SignatureDataSet symbols;
            SignalParser parser = Parse(Sample, out symbols);

            Assert.Empty(parser.ReportCollection);
            List<TokenSets.SyntaxNode> top = Siblings(parser.GetResultNode()).Where(n => n.Type != 34).ToList();
            Assert.Equal(new[] { 30, 6, 5 }, top.Select(n => n.Type));

            TokenSets.SyntaxNode module = top[1];
            Assert.Equal(new[] { 32, 39, 38, 263 }, ChildTypes(module));
            TokenSets.SyntaxNode main = Siblings(module.getFirstChild()).First(n => n.Type == 38);
            Assert.Equal(new[] { 224, 53, 54, 229, 88, 81, 91, 228, 32, 263 }, ChildTypes(main));

            TokenSets.SyntaxNode form = top[2];
            Assert.Equal(new[] { 217, 32, 229, 229, 43, 38, 263 }, ChildTypes(form));

            Assert.Equal("Module1", parser.FirstClass);
            Assert.Equal(new[] { "Module1", "Form1" }, symbols.Classes.Rows.Cast<SignatureDataSet.ClassRow>().Select(c => c.ClassName));
            Assert.Equal(new[] { "Twice", "Main", "Total", "button1_Click" }, symbols.Methods.Rows.Cast<SignatureDataSet.MethodRow>().Select(m => m.MethodName));
            Assert.Contains(symbols.ClassVariables.Rows.Cast<SignatureDataSet.ClassVariableRow>(), v => v.ClassVariableName == "button1" && v.ClassVariableType == "Button");
            Assert.Contains(symbols.ClassVariables.Rows.Cast<SignatureDataSet.ClassVariableRow>(), v => v.ClassVariableName == "count" && v.ClassVariableType == "Integer");
            Assert.Contains(symbols.MethodVariables.Rows.Cast<SignatureDataSet.MethodDetailRow>(), v => v.MethodVariableName == "i" && v.MethodVariableType == "Integer");
            SignatureDataSet.EventRow click = symbols.Classes[1].GetEventRows().Single();
            Assert.Equal("button1_Click", click.EventHandler);
        }

        [Fact]
        public void SyntaxErrorIsReportedWithItsLineAndParsingGoesOnWithTheNextStatement()
        {
            SignatureDataSet symbols;
            SignalParser parser = Parse(
                "Option Explicit On\n" +
                "Option Bogus\n" +
                "Module Module1\n" +
                "    Sub Main()\n" +
                "        Dim x As Integer\n" +
                "        x = ) 1\n" +
                "        x = 2\n" +
                "    End Sub\n" +
                "End Module\n", out symbols);

            // the Option rule reports through reportError: the entry carries the line of the bad token
            Assert.Equal(2, parser.ReportCollection.Count);
            Assert.Contains("line 2", parser.ReportCollection[0]);
            Assert.Contains("Bogus", parser.ReportCollection[0]);
            // the bad statement is reported, the parse marked incomplete, and the next statement is parsed
            Assert.True(parser.Incomplete);
            TokenSets.SyntaxNode module = Siblings(parser.GetResultNode()).Single(n => n.Type == 6);
            TokenSets.SyntaxNode main = Siblings(module.getFirstChild()).Single(n => n.Type == 38);
            TokenSets.SyntaxNode assign = Siblings(main.getFirstChild()).Last(n => n.Type == 33);
            Assert.Equal("2", assign.getFirstChild().getNextSibling().getText());
            Assert.Equal(263, Siblings(main.getFirstChild()).Last().Type);
        }

        [Fact]
        public void MinusIsBinaryAfterAnOperandAndUnaryElsewhere()
        {
            SignatureDataSet symbols;
            SignalParser parser = Parse(
                "Module Module1\n" +
                "    Function F(ByVal a As Integer, ByVal b As Integer) As Integer\n" +
                "        a = a - b * -2\n" +
                "        For b = 10 To 1 Step -1\n" +
                "        Next\n" +
                "        Return -a\n" +
                "    End Function\n" +
                "End Module\n", out symbols);

            Assert.Empty(parser.ReportCollection);
            TokenSets.SyntaxNode module = Siblings(parser.GetResultNode()).Single(n => n.Type == 6);
            TokenSets.SyntaxNode function = Siblings(module.getFirstChild()).Single(n => n.Type == 39);
            TokenSets.SyntaxNode value = Siblings(function.getFirstChild()).First(n => n.Type == 33).getFirstChild().getNextSibling();
            // a - (b * (-2)): the binary minus is the root, the unary minus sits under the multiplication
            Assert.Equal(165, value.Type);
            Assert.Equal(new List<int> { 32, 168 }, ChildTypes(value));
            Assert.Equal(225, value.getFirstChild().getNextSibling().getFirstChild().getNextSibling().Type);
        }

        [Fact]
        public void TypeDeclarationsAndDeclaratorsGiveTheirTreesAndRows()
        {
            SignatureDataSet symbols;
            SignalParser parser = Parse(
                "Namespace Company.Tools\n" +
                "Public Structure Point\n" +
                "    Public X As Measure\n" +
                "End Structure\n" +
                "Public Interface IShape\n" +
                "    Sub Draw()\n" +
                "End Interface\n" +
                "Public Enum Color\n" +
                "    Red = 1\n" +
                "    Green\n" +
                "End Enum\n" +
                "Public Delegate Sub Notify(ByVal sender As Object)\n" +
                "Public Class Shape\n" +
                "    Private a, b As Size\n" +
                "    Private items As New Collection(3)\n" +
                "    Private grid(5) As Cell\n" +
                "End Class\n" +
                "End Namespace\n", out symbols);

            Assert.Empty(parser.ReportCollection);
            TokenSets.SyntaxNode ns = parser.GetResultNode();
            Assert.Equal(44, ns.Type);
            Assert.Equal(new[] { 32, 56, 32, 7, 8, 9, 10, 5, 263 }, ChildTypes(ns));
            List<TokenSets.SyntaxNode> types = Siblings(ns.getFirstChild()).Where(n => n.Type >= 5 && n.Type <= 10).ToList();
            Assert.Equal(new[] { "Point", "IShape", "Color", "Notify", "Shape" },
                types.Select(t => Siblings(t.getFirstChild()).First(n => n.Type == 32).getText()));
            Assert.Equal(new[] { 217, 32, 32, 32, 263 }, ChildTypes(types[2]));
            Assert.Equal(new[] { "Point", "Shape" }, symbols.Classes.Rows.Cast<SignatureDataSet.ClassRow>().Select(c => c.ClassName));
            Assert.Equal("Shape", parser.FirstClass);
            var fields = symbols.ClassVariables.Rows.Cast<SignatureDataSet.ClassVariableRow>()
                .ToDictionary(v => v.ClassVariableName, v => v.ClassVariableType);
            Assert.Equal("Measure", fields["X"]);
            Assert.Equal("Size", fields["a"]);
            Assert.Equal("Size", fields["b"]);
            Assert.Equal("Collection", fields["items"]);
            Assert.Equal("Cell", fields["grid"]);
        }
    }
}
