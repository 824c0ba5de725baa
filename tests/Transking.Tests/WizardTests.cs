using System;
using System.IO;
using System.Windows.Forms;
using EnvDTE;
using Extensibility;
using Spire.Bas.Wizards;
using VbToCs;
using VisualStudio;
using Xunit;

namespace Transking.Tests
{
    [Collection("Pipeline")]
    public class WizardTests
    {
        const string Project =
            "<VisualStudioProject>\r\n" +
            "  <VisualBasic ProjectType = \"Local\" ProductVersion = \"7.10.3077\" SchemaVersion = \"2.0\" ProjectGuid = \"{11111111-2222-3333-4444-555555555555}\">\r\n" +
            "    <Build>\r\n" +
            "      <Settings AssemblyName = \"Hello\" OutputType = \"Exe\" RootNamespace = \"Hello\" StartupObject = \"Hello.Module1\" />\r\n" +
            "      <References><Reference Name = \"System\" AssemblyName = \"System\" /></References>\r\n" +
            "      <Imports><Import Namespace = \"System\" /></Imports>\r\n" +
            "    </Build>\r\n" +
            "    <Files><Include><File RelPath = \"Module1.vb\" SubType = \"Code\" BuildAction = \"Compile\" /></Include></Files>\r\n" +
            "  </VisualBasic>\r\n" +
            "</VisualStudioProject>\r\n";

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void WizardRefusesAMissingInputFileAndConvertsAVbNetProject()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Hello.vbproj"), Project);
            File.WriteAllText(Path.Combine(folder, "Module1.vb"), "Module Module1\r\n    Sub Main()\r\n        Console.WriteLine(\"Hello\")\r\n    End Sub\r\nEnd Module\r\n");

            // the add-in as Visual Studio connects it (here to a stand-in of its application object)
            var connect = new Connect();
            Array custom = new object[0];
            connect.OnConnection(HostObject.Create<_DTE>("DTE"), ext_ConnectMode.ext_cm_AfterStartup, null, ref custom);
            BaseWizard wizard = connect.CreateWizard();
            wizard.Show();
            var input = Find<TextBox>(wizard, "edtProjectFile");
            var output = Find<TextBox>(wizard, "edtOutputDir");

            // VbFileStep's message box is answered as a user would; the test must not hang on it
            string caption = null;
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                    if (box != wizard) { caption = box.Text; box.Close(); break; }
            };
            answer.Start();
            input.Text = Path.Combine(folder, "Missing.vbproj");
            output.Text = Path.Combine(folder, "CSharp");
            Assert.False(wizard.Next());
            answer.Stop();
            Assert.Equal("Invalid file name", caption);
            Assert.Equal("IOSelectForm", wizard.CurrentStepName);

            // a typed file name fills the output folder when the field is left
            input.Focus();
            input.Text = Path.Combine(folder, "Hello.vbproj");
            input.Modified = true;
            output.Focus();
            Assert.Equal(Path.Combine(folder, "Hello", "CSharp"), output.Text);
            Assert.True(wizard.Next());
            Assert.Equal("ConversionStep", wizard.CurrentStepName);

            var status = Find<Label>(wizard, "statusLabel");
            DateTime deadline = DateTime.Now.AddSeconds(60);
            while (status.Text != "Conversion completed successfully!" && DateTime.Now < deadline)
                Application.DoEvents();
            Assert.Equal("Conversion completed successfully!", status.Text);
            Assert.Equal(100, Find<ProgressBar>(wizard, "totalProgressBar").Value);
            Assert.Equal(100, Find<ProgressBar>(wizard, "fileProgressBar").Value);
            Assert.Equal(BaseStep.FinishStep, wizard.CurrentStep.NextStep);
            string csharpProject = Path.Combine(folder, "Hello", "CSharp", "Hello.csproj");
            Assert.True(File.Exists(csharpProject));
            Assert.Contains("DTE.Solution.AddFromFile(" + csharpProject + ", False)", HostObject.Calls);
            wizard.Close();
            Directory.Delete(folder, true);
        }
    }
}
