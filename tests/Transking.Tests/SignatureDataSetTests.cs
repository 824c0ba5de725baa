using System.Data;
using System.IO;
using VbToCs;
using Xunit;

namespace Transking.Tests
{
    public class SignatureDataSetTests
    {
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
