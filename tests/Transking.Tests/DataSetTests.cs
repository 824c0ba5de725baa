/*
 * Checks that the typed data sets keep their parent-child chains when written out and read back. A
 * ProjectDataSet is built as solution, project, module, then header and statement rows. It is
 * round-tripped through XML into a fresh instance, and the values are read back by walking the
 * relation accessors. A second test sends a report through BinaryFormatter. A third shows that
 * ParseTreeDataSet node rows reach their parse tree row and can be found with a filter expression.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class DataSetTests
    {
        [Fact]
        public void ProjectReportChainsSolutionProjectModuleStatementsAndRoundTripsAsXml()
        {
            var report = new ProjectDataSet();
            var solution = report.VSSolution.AddNewVSSolutionRow();
            // Each Add call takes its parent row as the last argument, so parents must be created
            // before their children.
            var project = report.VBProject.AddVBProjectRow("Project1.vbp", solution);
            var module = report.VBModule.AddVBModuleRow(project);
            report.Header.AddHeaderRow("Form1", "Form1.frm", "", "", module);
            // The -1 line number shows that a negative value is stored and read back unchanged.
            report.Statements.AddStatementsRow("On Error Resume Next", -1, module);

            var xml = new StringWriter();
            report.WriteXml(xml);
            var back = new ProjectDataSet();
            // Reading into a new instance means the relations must be rebuilt from the XML alone,
            // not from the original row objects.
            back.ReadXml(new StringReader(xml.ToString()));

            // Single() on every level also asserts that the round trip adds no duplicate rows.
            var readModule = back.VSSolution[0].GetVBProjectRows().Single().GetVBModuleRows().Single();
            Assert.Equal("Project1.vbp", readModule.VBProjectRow.VBSource);
            Assert.Equal("Form1.frm", readModule.GetHeaderRows().Single().FileName);
            var statement = readModule.GetStatementsRows().Single();
            Assert.Equal("On Error Resume Next", statement.StatementText);
            Assert.Equal(-1, statement.StatementLineNumber);
        }

        [Fact]
        public void ProjectReportSurvivesBinarySerialization()
        {
            var report = new ProjectDataSet();
            report.VBProject.AddVBProjectRow("Project1.vbp", report.VSSolution.AddNewVSSolutionRow());
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, report);
            // The stream is rewound because Serialize leaves it at the end, and Deserialize reads
            // from the current position.
            stream.Position = 0;

            var back = (ProjectDataSet)new BinaryFormatter().Deserialize(stream);
            Assert.Equal("Project1.vbp", back.VSSolution[0].GetVBProjectRows().Single().VBSource);
        }

        [Fact]
        public void ParseTreeNodesReachTheirTreeThroughTheRelation()
        {
            var tree = new ParseTreeDataSet();
            var root = tree.ParseTree.AddNewParseTreeRow();
            tree.Node.AddNode("g1", "", 0, "x = 1", "Statement", 0, 5, 0, tree.ParseTree[0]);
            // The second argument "g1" names the first node's first argument, and both nodes hang
            // off the same parse tree row.
            tree.Node.AddNode("g2", "g1", 1, "=", "Assign", 2, 1, 1, tree.ParseTree[0]);

            // Node[1] is the second node added; Assert.Same requires the relation to return the
            // very row object AddNewParseTreeRow gave back.
            Assert.Same(root, tree.Node[1].ParseTreeRow);
            // Child rows come back in insertion order.
            Assert.Equal(new[] { "g1", "g2" }, root.GetNodeRows().Select(n => n.MyGuid));
            // The filter uses the column "Guid", which holds the first AddNode argument that
            // MyGuid reads.
            Assert.Equal("=", ((ParseTreeDataSet.NodeRow)tree.Node.Select("Guid='g2'")[0]).MyText);
        }
    }
}
