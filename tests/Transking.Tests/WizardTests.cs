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
        const string Module = "Module Module1\r\n    Sub Main()\r\n        Console.WriteLine(\"Hello\")\r\n    End Sub\r\nEnd Module\r\n";

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // the add-in as Visual Studio connects it (here to a stand-in of its application object)
        static BaseWizard OpenWizard()
        {
            var connect = new Connect();
            Array custom = new object[0];
            connect.OnConnection(HostObject.Create<_DTE>("DTE"), ext_ConnectMode.ext_cm_AfterStartup, null, ref custom);
            BaseWizard wizard = connect.CreateWizard();
            wizard.Show();
            return wizard;
        }

        // typed as a user does: leaving the field sets the input language and fills the output folder
        static void TypeInputFile(BaseWizard wizard, string path)
        {
            var input = Find<TextBox>(wizard, "edtProjectFile");
            input.Focus();
            input.Text = path;
            input.Modified = true;
            Find<TextBox>(wizard, "edtOutputDir").Focus();
        }

        static void AssertConverted(BaseWizard wizard)
        {
            var status = Find<Label>(wizard, "statusLabel");
            DateTime deadline = DateTime.Now.AddSeconds(60);
            while (status.Text != "Conversion completed successfully!" && DateTime.Now < deadline)
                Application.DoEvents();
            Assert.Equal("Conversion completed successfully!", status.Text);
        }

        [Fact]
        public void WizardRefusesAMissingInputFileAndConvertsAVbNetProject()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Hello.vbproj"), Project);
            File.WriteAllText(Path.Combine(folder, "Module1.vb"), Module);
            BaseWizard wizard = OpenWizard();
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
            TypeInputFile(wizard, Path.Combine(folder, "Hello.vbproj"));
            Assert.Equal(Path.Combine(folder, "Hello", "CSharp"), output.Text);
            Assert.True(wizard.Next());
            Assert.Equal("ConversionStep", wizard.CurrentStepName);

            AssertConverted(wizard);
            Assert.Equal(100, Find<ProgressBar>(wizard, "totalProgressBar").Value);
            Assert.Equal(100, Find<ProgressBar>(wizard, "fileProgressBar").Value);
            Assert.Equal(BaseStep.FinishStep, wizard.CurrentStep.NextStep);
            string csharpProject = Path.Combine(folder, "Hello", "CSharp", "Hello.csproj");
            Assert.True(File.Exists(csharpProject));
            Assert.Contains("DTE.Solution.AddFromFile(" + csharpProject + ", False)", HostObject.Calls);
            wizard.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WizardConvertsEachProjectOfASolution()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
            string solution = "Microsoft Visual Studio Solution File, Format Version 8.00\r\n";
            foreach (string name in new[] { "One", "Two" })
            {
                Directory.CreateDirectory(Path.Combine(folder, name));
                File.WriteAllText(Path.Combine(folder, name, name + ".vbproj"), Project);
                File.WriteAllText(Path.Combine(folder, name, "Module1.vb"), Module);
                solution += "Project(\"{F184B08F-C81C-45F6-A57F-5ABD9991F28F}\") = \"" + name + "\", \"" + name + "\\" + name + ".vbproj\", \"{" + Guid.NewGuid() + "}\"\r\nEndProject\r\n";
            }
            File.WriteAllText(Path.Combine(folder, "Both.sln"), solution);

            BaseWizard wizard = OpenWizard();
            try
            {
                TypeInputFile(wizard, Path.Combine(folder, "Both.sln"));
                Find<TextBox>(wizard, "edtOutputDir").Text = Path.Combine(folder, "CSharp");
                Assert.True(wizard.Next());
                AssertConverted(wizard);
                foreach (string name in new[] { "One", "Two" })
                {
                    string csharpProject = Path.Combine(folder, "CSharp", name, name + ".csproj");
                    Assert.True(File.Exists(csharpProject));
                    Assert.Contains("DTE.Solution.AddFromFile(" + csharpProject + ", False)", HostObject.Calls);
                }
            }
            finally { wizard.Close(); }
            Directory.Delete(folder, true);
        }
    }
}
