/*
 * A wizard step where the user chooses a VB input file and an output directory. Choosing a file,
 * either through the open dialog or by editing the box and leaving it, fills the output box with a
 * CSharp folder under a folder named after the file and records an input language from the
 * extension. When the wizard validates the step, it requires an existing input file and a
 * non-blank output path, and it keeps the step open if either is missing. It then copies the file,
 * the output directory and the language to the ConversionStep it gets from the wizard.
 */
using System;
using System.Windows.Forms;
using Spire.Bas.Wizards;
using System.ComponentModel;
using App.Labels;
using System.Drawing;
namespace VbToCs
{
	public class VbFileStep : BaseInteriorStep
	{
		//Form overrides dispose to clean up the component list.

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExplore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOutputExplore;
        /// <summary>
        /// Folder dialog for the output browse button. Its DirectoryPath replaces the output box
        /// text.
        /// </summary>
        private FolderPicker m_explorer;
        private System.Windows.Forms.OpenFileDialog m_projectFileDialog;
        private System.Windows.Forms.TextBox edtProjectFile;
        ///<summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set only from a chosen file's extension and handed to ConversionStep when the step
        /// validates.
        /// </summary>
        private ConverterBase.InputLanguage langInput;
        private System.Windows.Forms.Label label2;
        private TextBox edtOutputDir;

        public VbFileStep()
        {
            components = null;

            //
            //Required by the Win Form Designer
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.edtProjectFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExplore = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            edtOutputDir = new System.Windows.Forms.TextBox();
            this.btnOutputExplore = new System.Windows.Forms.Button();
            this.m_explorer = new FolderPicker();
            this.m_projectFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //Description
            //
            ((System.Windows.Forms.Control)(this.Description)).Name = "Description";
            ((System.Windows.Forms.Control)(this.Description)).Text = "";
            //
            //edtProjectFile
            //
            this.edtProjectFile.Location = new System.Drawing.Point(24, 40);
            this.edtProjectFile.Name = "edtProjectFile";
            this.edtProjectFile.Size = new System.Drawing.Size(400, 21);
            this.edtProjectFile.TabIndex = 1;
            this.edtProjectFile.Text = "";
            edtProjectFile.Leave += new EventHandler(edtProjectFile_Leave);
            //
            //label2
            //
            ((System.Windows.Forms.Control)(this.label2)).Location = new System.Drawing.Point(24, 16);
            ((System.Windows.Forms.Control)(this.label2)).Name = "label2";
            ((System.Windows.Forms.Control)(this.label2)).Size = new System.Drawing.Size(344, 16);
            ((System.Windows.Forms.Control)(this.label2)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.label2)).Text = "VB Input File";
            //
            //btnExplore
            //
            ((System.Windows.Forms.Control)(this.btnExplore)).Location = new System.Drawing.Point(432, 37);
            ((System.Windows.Forms.Control)(this.btnExplore)).Name = "btnExplore";
            ((System.Windows.Forms.Control)(this.btnExplore)).Size = new System.Drawing.Size(24, 24);
            ((System.Windows.Forms.Control)(this.btnExplore)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.btnExplore)).Text = "...";
            this.btnExplore.Click += new EventHandler(btnExplore_Click);
            //
            //label3
            //
            ((System.Windows.Forms.Control)(this.label3)).Location = new System.Drawing.Point(24, 80);
            ((System.Windows.Forms.Control)(this.label3)).Name = "label3";
            ((System.Windows.Forms.Control)(this.label3)).Size = new System.Drawing.Size(344, 16);
            ((System.Windows.Forms.Control)(this.label3)).TabIndex = 4;
            ((System.Windows.Forms.Control)(this.label3)).Text = "Output Directory";
            //
            //edtOutputDir
            //
            edtOutputDir.Location = new System.Drawing.Point(24, 104);
            edtOutputDir.Name = "edtOutputDir";
            edtOutputDir.Size = new System.Drawing.Size(400, 21);
            edtOutputDir.TabIndex = 5;
            edtOutputDir.Text = "";
            //
            //btnOutputExplore
            //
            ((System.Windows.Forms.Control)(this.btnOutputExplore)).Location = new System.Drawing.Point(432, 104);
            ((System.Windows.Forms.Control)(this.btnOutputExplore)).Name = "btnOutputExplore";
            ((System.Windows.Forms.Control)(this.btnOutputExplore)).Size = new System.Drawing.Size(24, 24);
            ((System.Windows.Forms.Control)(this.btnOutputExplore)).TabIndex = 6;
            ((System.Windows.Forms.Control)(this.btnOutputExplore)).Text = "...";
            btnOutputExplore.Click += new EventHandler(btnExploreOutput_Click);
            //
            //m_projectFileDialog
            //
            this.m_projectFileDialog.Filter = "Visual Basic Project Files (*.vbp)|*.vbp|Visual Basic Files (*.bas;*.cls;*.frm;*.ctl)|*.BAS;*.CLS;*.FRM;*.CTL|All Files (*.*)|*.*";
            //
            //label1
            //
            this.label1.Location = new System.Drawing.Point(24, 176);
            this.label1.Name = "label4";
            this.label1.Size = new System.Drawing.Size(224, 23);
            this.label1.TabIndex = 7;
            this.label1.Text = "Files Types:";
            //
            //Form1
            //
            this.Controls.Add(label1);
            this.Controls.Add(btnOutputExplore);
            this.Controls.Add(edtOutputDir);
            this.Controls.Add(label3);
            this.Controls.Add(btnExplore);
            this.Controls.Add(label2);
            this.Controls.Add(edtProjectFile);
            this.Name = "IOSelectForm";
            this.NextStep = "";
            this.PreviousStep = "";
            this.StepDescription = "";
            this.StepTitle = "Select Input and Output Options";
            this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.FileStep_ValidateStep);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.edtProjectFile, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.label2, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnExplore, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.Description, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.label3, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)edtOutputDir, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.btnOutputExplore, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.label1, 0);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// .CS, .VBPROJ and .SLN select CSharp. .BAS, .CLS and every other extension, including an
        /// empty one, select VisualBasic.
        /// </summary>
        ConverterBase.InputLanguage GetLanguageFromFileName(string filename)
        {
            switch (filename.ToUpper())
            {
                case ".BAS":
                    return ConverterBase.InputLanguage.VisualBasic;
                case ".CLS":
                    return ConverterBase.InputLanguage.VisualBasic;
                case ".CS":
                case ".VBPROJ":
                case ".SLN":
                    return ConverterBase.InputLanguage.CSharp;
                default:
                    return ConverterBase.InputLanguage.VisualBasic;
            }
        }
        /// <summary>
        /// For "C:\src\App.vbp", this sets the output box to "C:\src\App\CSharp" and sets langInput
        /// to VisualBasic.
        /// </summary>
        void SetEditTextFromProjectFileName(string filename)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(filename);
            string path = fi.DirectoryName;

            edtProjectFile.Text = filename;
            langInput = GetLanguageFromFileName(fi.Extension);
            string file = fi.Name.Replace(fi.Extension, string.Empty);
            edtOutputDir.Text = System.IO.Path.Combine(System.IO.Path.Combine(path, file), "CSharp");
        }
        void btnExplore_Click(object sender, EventArgs e)
        {
            if (m_projectFileDialog.ShowDialog() != DialogResult.OK) return;

            // Set EditText1 and get language and set EditText2
            SetEditTextFromProjectFileName(m_projectFileDialog.FileName);
        }
        void btnExploreOutput_Click(object sender, EventArgs e)
        {
            if (m_explorer.ShowDialog() != DialogResult.OK) return;
            edtOutputDir.Text = m_explorer.DirectoryPath;
        }
        /// <summary>
        /// Setting Cancel keeps the wizard on this step. The output path is only checked for being
        /// blank; it is not created or tested for existence here.
        /// </summary>
        private void FileStep_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!System.IO.File.Exists(edtProjectFile.Text))
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show("Input file does not exist",
                    "Invalid file name",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (edtOutputDir.Text.Trim().Length == 0)
            {
                e.Cancel = true;
                string s = "The specified output directory does not exist.  Do you want to create it?";
                System.Windows.Forms.MessageBox.Show(s, "Message",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            SetInputLanguage();
        }
        /// <summary>
        /// Looks up ConversionStep by its type name for each property it sets.
        /// </summary>
        private void SetInputLanguage()
        {
            ConversionStep w = (ConversionStep)this.Wizard.GetStep(typeof(ConversionStep).Name);
            w.VbFileName = edtProjectFile.Text.Trim();
            ((ConversionStep)this.Wizard.GetStep(typeof(ConversionStep).Name)).CSharpDir = edtOutputDir.Text.Trim();
            ((ConversionStep)this.Wizard.GetStep(typeof(ConversionStep).Name)).CurrentInputLanguage = langInput;
        }
        void edtProjectFile_Leave(object sender, EventArgs e)
        {
            // Modified is true only after the user edits the box. Leaving an unchanged box, or a
            // path to a missing file, therefore keeps the current output directory.
            if (!edtProjectFile.Modified || !System.IO.File.Exists(edtProjectFile.Text)) return;
            SetEditTextFromProjectFileName(edtProjectFile.Text);
        }

    }
}
