/*
 * Drives the wizard built by the add-in's Connect object through its real controls. The test
 * checks that a nonexistent input project keeps the wizard on its first step behind a message box,
 * and that typing an existing project fills the output folder.
 */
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
    public class WizardTests
    {
        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; if no control has the name, indexing throws and the
            // test fails.
            return (T)parent.Controls.Find(name, true)[0];
        }

        // the add-in as Visual Studio connects it (here to a stand-in of its application object)
        static BaseWizard OpenWizard()
        {
            var connect = new Connect();
            // OnConnection takes this array by ref, so it needs a variable; an empty array is
            // passed.
            Array custom = new object[0];
            connect.OnConnection(HostObject.Create<_DTE>("DTE"), ext_ConnectMode.ext_cm_AfterStartup, null, ref custom);
            BaseWizard wizard = connect.CreateWizard();
            wizard.Show();
            return wizard;
        }

        [Fact]
        public void WizardRefusesAMissingInputFileAndFillsTheOutputFolderFromATypedOne()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Hello.vbproj"), "");
            BaseWizard wizard = OpenWizard();
            var input = Find<TextBox>(wizard, "edtProjectFile");
            var output = Find<TextBox>(wizard, "edtOutputDir");

            // VbFileStep's message box is answered as a user would; the test must not hang on it
            string caption = null;
            // This timer ticks on the UI thread, and the modal box's message loop keeps it
            // ticking, so it can read and close the box.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                    if (box != wizard) { caption = box.Text; box.Close(); break; }
            };
            answer.Start();
            input.Text = Path.Combine(folder, "Missing.vbproj");
            output.Text = Path.Combine(folder, "CSharp");
            // Next returns false when the current step rejects its input.
            Assert.False(wizard.Next());
            answer.Stop();
            Assert.Equal("Invalid file name", caption);
            Assert.Equal("IOSelectForm", wizard.CurrentStepName);

            // a typed file name fills the output folder when the field is left
            input.Focus();
            input.Text = Path.Combine(folder, "Hello.vbproj");
            // Setting Text in code leaves Modified false, so it is set here to look typed before
            // focus leaves.
            input.Modified = true;
            output.Focus();
            // For example, folder/Hello.vbproj with output folder/CSharp becomes
            // folder/Hello/CSharp.
            Assert.Equal(Path.Combine(folder, "Hello", "CSharp"), output.Text);
            wizard.Close();
            // Recursive delete removes the folder together with Hello.vbproj.
            Directory.Delete(folder, true);
        }
    }
}
