using System.IO;
using System.Linq;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    [Collection("Pipeline")]
    public class DataSetTests
    {
        [Fact]
        public void FormsDataSetServesConverterBasesHelpers()
        {
            // ConverterBase makes its FormsDataSet and Symbols row, then keeps the converters' state in it
            new ConversionJob("Project1.vbp", "Project1.vbp");
            ConverterBase.ClearAllTables();
            FormsDataSet.SymbolsRow symbols = ConverterBase.SymbolBase;
            var database = (FormsDataSet)symbols.Table.DataSet;
            string procedure = "Load" + System.Guid.NewGuid().ToString("N");
            symbols.CurrentProcedure = procedure;
            database.Procedures.AddProceduresRow("Form1", procedure, "()", "P1", false, symbols);

            ConverterBase.CurrentLine = 12;
            ConverterBase.AddLocalDeclaration("i", "Integer");
            Assert.Equal("Integer", ConverterBase.FindLocalSymbol("i").localSymbolType);
            Assert.Null(ConverterBase.FindLocalSymbol("j"));

            ConverterBase.CurrentLine = 19;
            ConverterBase.AddWithStatement("txt");
            ConverterBase.CurrentLine = 31;
            ConverterBase.SetProcedureEndLine();
            Assert.Equal("txt", ConverterBase.GetWithVariable(25));
            Assert.Equal("", ConverterBase.GetWithVariable(35));

            ConverterBase.AddImport("System.IO");
            ConverterBase.AddImport("System.IO");
            Assert.Equal("System.IO", symbols.GetNamespaceRows().Single().Namespace);

            ConverterBase.CurrentLine = 6;
            ConverterBase.InsertLineAfterCurrent("first");
            ConverterBase.InsertLineAfterCurrent("second");
            ConverterBase.InsertLineAtCurrent("before");
            Assert.Equal(new[] { "before", "first", "second" },
                symbols.GetProcedureRows().OrderBy(r => r.LineNumber).ThenBy(r => r.LineOffset).Select(r => r.LineText));

            ConverterBase.CurrentLine = 4711;
            ConverterBase.AddDeletionLine();
            Assert.Contains(symbols.GetVariableRows(), r => r.DeleteLineNumbers == 4711);

            ConverterBase.AppendTableRow(database.Symbols, "Form1");
            Assert.Equal("Form1", symbols.GetScopeRows().Single().FormName);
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
