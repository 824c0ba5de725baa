using System.IO;
using System.Linq;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class DataSetTests
    {
        [Fact]
        public void FormsDataSetServesWhatConverterBaseDoesWithIt()
        {
            // InitSymbols, then ConverterBase's helpers through the same DataSet calls (c.cs is not in the build yet)
            var database = new FormsDataSet();
            database.Symbols.AddSymbolsRowWithValues("", "", "", "", "", "", "", "");
            var symbolBase = database.Symbols[0];
            database.Symbols[0].CurrentProcedure = "Form_Load";
            database.Symbols[0].VBPDirectory = "C:\\vb";
            database.Symbols[0].BackupDirectory = "C:\\backup";

            var sub = database.Procedures.AddProceduresRow("Form1", "Form_Load", "()", "P1", false, symbolBase);
            var found = database.Procedures.Select("Name='" + database.Symbols[0].CurrentProcedure + "'");
            Assert.Same(sub, (FormsDataSet.ProceduresRow)found[0]);
            Assert.Same(symbolBase, sub.SymbolsRow);

            database.localDeclarations.AddLocalDeclaration("i", "Integer", "int", 12, sub);
            Assert.Equal("int", ((FormsDataSet.LocalDeclarationRow)database.localDeclarations.Select("StartLine=12")[0]).localReplacementSymbolType);
            Assert.Equal("i", sub.GetProcedureParameterRows().Single().localSymbolName);

            database.With_Statements.NewStatementRowWith("txt", 20, 0, sub);
            var with = sub.GetProcedureCallRows().Last();
            with.EndLine = 30;
            Assert.Equal("txt", ((FormsDataSet.ProcedureCallRow)database.With_Statements.Select("25>StartLine and 25<EndLine", "StartLine DESC")[0]).WithVariable);

            if (database.Import.Select("Namespace='System.IO'").Length == 0)
                database.Import.AddNamespaceRow("System.IO", symbolBase);
            Assert.Equal("System.IO", symbolBase.GetNamespaceRows().Single().Namespace);

            foreach (string text in new[] { "first", "second" })
            {
                int count = database.InsertionLines.Select("LineNumber=" + 7).Length;
                database.InsertionLines.Rows.Add(new object[] { 7, count, text, symbolBase["UniqueId"] });
            }
            database.DeletionLines.Rows.Add(new object[] { 8, symbolBase["UniqueId"] });
            database.AcceptChanges();
            var inserted = symbolBase.GetProcedureRows();
            Assert.Equal(new[] { "first", "second" }, inserted.OrderBy(r => r.LineOffset).Select(r => r.LineText));
            Assert.Equal(new[] { 0, 1 }, inserted.Select(r => r.LineOffset));
            Assert.Equal(8, symbolBase.GetVariableRows().Single().DeleteLineNumbers);

            var form = database.Forms.AddNewFormRow("Form1", symbolBase);
            Assert.Same(form, symbolBase.GetScopeRows().Single());
        }

        [Fact]
        public void ProjectReportChainsSolutionProjectModuleStatementsAndRoundTripsAsXml()
        {
            var report = new ProjectDataSet();
            var solution = report.VSSolution.AddNewVSSolutionRow();
            var project = report.VBProject.AddVBProjectRow("Project1.vbp", solution);
            var module = report.VBModule.AddVBModuleRow(project);
            report.Header.AddHeaderRow("Form1", "Form1.frm", "", "", module);
            report.Statements.AddStatementsRow("On Error Resume Next", -1, module);

            var xml = new StringWriter();
            report.WriteXml(xml);
            var back = new ProjectDataSet();
            back.ReadXml(new StringReader(xml.ToString()));

            var readModule = back.VSSolution[0].GetVBProjectRows().Single().GetVBModuleRows().Single();
            Assert.Equal("Project1.vbp", readModule.VBProjectRow.VBSource);
            Assert.Equal("Form1.frm", readModule.GetHeaderRows().Single().FileName);
            var statement = readModule.GetStatementsRows().Single();
            Assert.Equal("On Error Resume Next", statement.StatementText);
            Assert.Equal(-1, statement.StatementLineNumber);
        }

        [Fact]
        public void ParseTreeNodesReachTheirTreeThroughTheRelation()
        {
            var tree = new ParseTreeDataSet();
            var root = tree.ParseTree.AddNewParseTreeRow();
            tree.Node.AddNode("g1", "", 0, "x = 1", "Statement", 0, 5, 0, tree.ParseTree[0]);
            tree.Node.AddNode("g2", "g1", 1, "=", "Assign", 2, 1, 1, tree.ParseTree[0]);

            Assert.Same(root, tree.Node[1].ParseTreeRow);
            Assert.Equal(new[] { "g1", "g2" }, root.GetNodeRows().Select(n => n.MyGuid));
            Assert.Equal("=", ((ParseTreeDataSet.NodeRow)tree.Node.Select("Guid='g2'")[0]).MyText);
        }

        [Fact]
        public void KeywordFileReadsIntoTheKeywordEntries()
        {
            var keywords = new KeywordDataSet();
            string xml = "<" + keywords.DataSetName + " xmlns=\"" + keywords.Namespace + "\"><KeywordList>"
                + "<KeywordEntry><VBKeyword>Me</VBKeyword><CSKeyword>this</CSKeyword></KeywordEntry>"
                + "<KeywordEntry><VBKeyword>Dim</VBKeyword><NotMapped>true</NotMapped></KeywordEntry>"
                + "</KeywordList></" + keywords.DataSetName + ">";
            keywords.ReadXml(new StringReader(xml));

            var entries = keywords.KeywordEntry.Cast<KeywordDataSet.KeywordEntryRow>().ToArray();
            Assert.Equal(2, entries.Length);
            Assert.Equal("this", entries[0].CSKeyword);
            Assert.True(entries[1].IsCSKeywordNull());
            Assert.True(entries[1].NotMapped);
            Assert.Same(keywords.KeywordList[0], entries[1].KeywordListRow);
        }
    }
}
