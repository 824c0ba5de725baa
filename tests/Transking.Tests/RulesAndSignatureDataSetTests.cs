using System.Data;
using System.IO;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class RulesAndSignatureDataSetTests
    {
        const string RulesXml =
            "<RulesDataSet xmlns=\"http://tempuri.org/RulesDataSet.xsd\">" +
            "<DeletionRules><DeletionRule><RuleName>DropEmpty</RuleName><FileExtension>vb</FileExtension><MatchText>^$</MatchText>" +
            "<TableName>InsertionLines</TableName><FieldName>LineText</FieldName><IsCallback>false</IsCallback><Priority>1</Priority><IsRegex>true</IsRegex></DeletionRule></DeletionRules>" +
            "<PrefixRules>" +
            "<PrefixRule><RuleName>AddUsing</RuleName><FileExtension>vb</FileExtension><MatchText>Imports</MatchText><TableName>Import</TableName>" +
            "<IsCallback>true</IsCallback><InsertionText>using</InsertionText><Priority>2</Priority><IsRegex>false</IsRegex></PrefixRule>" +
            "<PrefixRule><RuleName>FormHeader</RuleName><FileExtension>frm</FileExtension><MatchText>Form</MatchText>" +
            "<IsCallback>false</IsCallback><InsertionText>partial</InsertionText><Priority>3</Priority><IsRegex>false</IsRegex></PrefixRule>" +
            "</PrefixRules></RulesDataSet>";

        [Fact]
        public void RulesFileLoadsAndRulesAreSelectedByTableAndFileExtension()
        {
            var rules = new RulesDataSet();
            rules.ReadXml(new StringReader(RulesXml));

            // as RuleProcessorBase.SelectRules: the table by the name before the separator, then the file-extension filter
            DataTable table = rules.Tables["PrefixRule"];
            DataRow[] selected = table.Select("FileExtension = '" + "VB".ToLower() + "'");
            Assert.Single(selected);
            DataRow rule = selected[0];
            Assert.Equal("AddUsing", rule[0]);
            Assert.Equal("Imports", rule[2]);
            Assert.Equal("Import", rule[3]);
            Assert.True((bool)rule[5]);
            Assert.Equal("using", rule[6]);
            Assert.Equal("False", rule[8].ToString());

            var typed = (RulesDataSet.PrefixRuleRow)rule;
            Assert.Equal("Imports", typed.MatchText);
            Assert.Equal("using", typed.InsertionText);
            Assert.Equal(2, rules.PrefixRules[0].GetPrefixRuleRows().Length);

            var deletion = (RulesDataSet.RuleRow)rules.Tables["DeletionRule"].Select("FileExtension = 'vb'")[0];
            Assert.Equal("InsertionLines", deletion.TableName);
            Assert.Equal("LineText", deletion.FieldName);
            Assert.Same(rules.DeletionRules[0], deletion.DeletionRulesRow);
        }
            [Fact]
        public void SymbolTableTakesTheParsersRowsAndNavigatesParentToChild()
        {
            var symbols = new SignatureDataSet();
            SignatureDataSet.ProjectRow project = symbols.Project.AddNewRow();
            symbols.ProjectFiles.AddProjectFilesRow("Form1.vb", false, symbols.Project[0]);
            SignatureDataSet.ProjectFileRow file = (SignatureDataSet.ProjectFileRow)symbols.ProjectFiles.Select("FileName like 'Form1' + '%'")[0];
            SignatureDataSet.ClassRow cls = symbols.Classes.CreateClassRow("Form1", false, false, false, false, false, false, false, symbols.ProjectFiles[0]);
            SignatureDataSet.MethodRow method = symbols.Methods.AddNewMethodRow("Load", false, false, false, cls);
            symbols.MethodVariables.AddMethodVariablesRow("i", "Integer", false, symbols.Methods[symbols.Methods.Count - 1]);
            symbols.ClassVariables.AddClassVariablesRow("count", "Long", true, cls);
            symbols.VBtoCSEvents.AddVBtoCSEventRowWithValues("Click", "Invalid", cls);
            symbols.ErrorLineLabels.CreateLabelRow("ErrHandler", method);

            Assert.Same(file, project.GetProjectFilesRows()[0]);
            Assert.Same(cls, file.GetClassRows()[0]);
            Assert.Same(method, cls.GetMethodRows()[0]);
            Assert.Equal("i", method.GetMethodDetailRows()[0].MethodVariableName);
            Assert.Equal("Integer", method.GetMethodDetailRows()[0].MethodVariableType);
            Assert.Equal("ErrHandler", method.GetLabelRows()[0].Label);
            Assert.Equal("count", cls.GetFieldRows()[0].ClassVariableName);
            Assert.Equal("Long", cls.GetFieldRows()[0].ClassVariableType);
            SignatureDataSet.EventRow evt = cls.GetEventRows()[0];
            evt.EventHandler = "Button1_Click";
            Assert.Equal("Click", evt.EventName);
            Assert.Equal("Button1_Click", cls.GetEventRows()[0].EventHandler);
            Assert.Same(cls, evt.ClassesRow);
            Assert.Same(method, method.GetLabelRows()[0].MethodsRow);
        }
    }
}
