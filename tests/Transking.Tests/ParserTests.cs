using System;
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
        // The token numbers SignalParser's rules read (keyword-tokens.md); words not listed are identifiers (32),
        // numbers (107) or strings (73). Each source line ends with a NEWLINE token (34).
        static readonly Dictionary<string, int> Tokens = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "Option", 45 }, { "Explicit", 46 }, { "On", 47 }, { "Imports", 30 }, { "Namespace", 44 },
            { "Module", 6 }, { "Class", 5 }, { "Structure", 7 }, { "Interface", 8 }, { "Enum", 9 }, { "Delegate", 10 },
            { "Public", 11 }, { "Private", 14 }, { "Sub", 38 }, { "Function", 39 }, { "Property", 43 }, { "Get", 75 },
            { "Set", 76 }, { "ByVal", 77 }, { "Dim", 29 }, { "As", 62 }, { "New", 60 }, { "WithEvents", 27 },
            { "Handles", 140 }, { "Return", 151 }, { "End", 152 }, { "Exit", 150 }, { "If", 78 }, { "Then", 79 },
            { "For", 88 }, { "To", 84 }, { "Next", 95 }, { "Select", 81 }, { "Case", 82 }, { "Else", 37 },
            { "Do", 91 }, { "While", 90 }, { "Loop", 92 }, { "Call", 138 },
            { "(", 53 }, { ")", 54 }, { ",", 31 }, { ".", 56 }, { "=", 33 }, { "<", 4 }, { "+", 164 }, { "*", 168 },
        };

        class TokenSource : IBoardSource
        {
            readonly Queue<Token> tokens = new Queue<Token>();

            public TokenSource(string text)
            {
                string[] lines = text.Split('\n');
                for (int line = 1; line <= lines.Length; line++)
                {
                    string[] words = lines[line - 1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string word in words)
                    {
                        int type;
                        if (!Tokens.TryGetValue(word, out type))
                            type = char.IsDigit(word[0]) ? 107 : word[0] == '"' ? 73 : 32;
                        Add(type, word, line);
                    }
                    if (words.Length > 0)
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

        // As FileConversionStep joins them: token stream -> Common.q -> SignalParser, a SignatureDataSet with a Project
        // and a ProjectFiles row as the symbol table, the output writer and the file name.
        static SignalParser Parse(string source, out SignatureDataSet symbols)
        {
            var parser = new SignalParser(new q(new TokenSource(source)));
            symbols = new SignatureDataSet();
            symbols.Project.AddNewRow();
            symbols.ProjectFiles.AddProjectFilesRow("Sample.vb", false, symbols.Project[0]);
            parser.SymbolTable = symbols;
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
            "Imports System . Text\n" +
            "Module Module1\n" +
            "Function Twice ( ByVal a As Integer ) As Integer\n" +
            "Return a * 2\n" +
            "End Function\n" +
            "Sub Main ( )\n" +
            "Dim i As Integer\n" +
            "For i = 1 To 10\n" +
            "If i = 5 Then\n" +
            "Exit For\n" +
            "End If\n" +
            "Next\n" +
            "Select Case i\n" +
            "Case 1\n" +
            "i = 2\n" +
            "End Select\n" +
            "Do While i < 20\n" +
            "i = i + 1\n" +
            "Loop\n" +
            "Call Twice ( i )\n" +
            "End Sub\n" +
            "End Module\n" +
            "Public Class Form1\n" +
            "Private count As Integer\n" +
            "Private WithEvents button1 As Button\n" +
            "Public Property Total ( ) As Integer\n" +
            "Get\n" +
            "Return count\n" +
            "End Get\n" +
            "Set ( ByVal value As Integer )\n" +
            "count = value\n" +
            "End Set\n" +
            "End Property\n" +
            "Private Sub button1_Click ( ByVal sender As Object , ByVal e As EventArgs ) Handles button1 . Click\n" +
            "count = count + 1\n" +
            "End Sub\n" +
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
                "Sub Main ( )\n" +
                "Dim x As Integer\n" +
                "x = ) 1\n" +
                "x = 2\n" +
                "End Sub\n" +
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
        public void TypeDeclarationsAndDeclaratorsGiveTheirTreesAndRows()
        {
            SignatureDataSet symbols;
            SignalParser parser = Parse(
                "Namespace Company . Tools\n" +
                "Public Structure Point\n" +
                "Public X As Integer\n" +
                "End Structure\n" +
                "Public Interface IShape\n" +
                "Sub Draw ( )\n" +
                "End Interface\n" +
                "Public Enum Color\n" +
                "Red = 1\n" +
                "Green\n" +
                "End Enum\n" +
                "Public Delegate Sub Notify ( ByVal sender As Object )\n" +
                "Public Class Shape\n" +
                "Private a , b As Integer\n" +
                "Private items As New Collection ( 3 )\n" +
                "Private grid ( 5 ) As Integer\n" +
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
            Assert.Equal("Integer", fields["X"]);
            Assert.Equal("Integer", fields["a"]);
            Assert.Equal("Integer", fields["b"]);
            Assert.Equal("Collection", fields["items"]);
            Assert.Equal("Integer", fields["grid"]);
        }
    }
}
