using System;
using System.IO;
using System.Windows.Forms;

namespace VbToCs
{
public partial class ConversionStep
{
private System.Windows.Forms.Button stopButton;

private String ProgressIndicator
{
get
{
counter = (counter + 1) % 4;
return new String('.', counter);
}
}

private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
this.modeLabel = new System.Windows.Forms.Label();
this.label1 = new System.Windows.Forms.Label();
this.label2 = new System.Windows.Forms.Label();
this.statusLabel = new System.Windows.Forms.Label();
this.fileProgressBar = new System.Windows.Forms.ProgressBar();
this.totalProgressBar = new System.Windows.Forms.ProgressBar();
this.stopButton = new System.Windows.Forms.Button();
this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
this.helpProvider = new System.Windows.Forms.HelpProvider();
this.timer1 = new System.Windows.Forms.Timer(this.components);
this.fileTimer = new System.Windows.Forms.Timer(this.components);
this.startTimer = new System.Windows.Forms.Timer(this.components);
this.SuspendLayout();
//
//modeLabel
//
this.modeLabel.Location = new System.Drawing.Point(24, 16);
this.modeLabel.Name = "modeLabel";
this.modeLabel.Size = new System.Drawing.Size(344, 16);
//
//label1
//
this.label1.Location = new System.Drawing.Point(24, 48);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(344, 16);
this.label1.Text = "Current file";
//
//fileProgressBar
//
this.fileProgressBar.Location = new System.Drawing.Point(24, 68);
this.fileProgressBar.Name = "fileProgressBar";
this.fileProgressBar.Size = new System.Drawing.Size(432, 20);
//
//label2
//
this.label2.Location = new System.Drawing.Point(24, 104);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(344, 16);
this.label2.Text = "Total";
//
//totalProgressBar
//
this.totalProgressBar.Location = new System.Drawing.Point(24, 124);
this.totalProgressBar.Name = "totalProgressBar";
this.totalProgressBar.Size = new System.Drawing.Size(432, 20);
//
//statusLabel
//
this.statusLabel.Location = new System.Drawing.Point(24, 160);
this.statusLabel.Name = "statusLabel";
this.statusLabel.Size = new System.Drawing.Size(432, 40);
//
//stopButton
//
this.stopButton.Location = new System.Drawing.Point(381, 206);
this.stopButton.Name = "stopButton";
this.stopButton.Size = new System.Drawing.Size(75, 23);
this.stopButton.Text = "&Stop";
this.stopButton.Click += new System.EventHandler(this.OnStopClick);
//
//openFileDialog1
//
this.openFileDialog1.Filter = Vb6FileFilter;
this.openFileDialog1.Title = SelectVb6FilePrompt;
//
//openFileDialog2
//
this.openFileDialog2.Filter = VbNetFileFilter;
this.openFileDialog2.Title = SelectVbNetFilePrompt;
//
//timers
//
this.timer1.Tick += new System.EventHandler(this.OnEmptyEvent);
this.fileTimer.Interval = 500;
this.fileTimer.Tick += new System.EventHandler(this.OnFileTimerTick);
this.startTimer.Interval = 100;
this.startTimer.Tick += new System.EventHandler(this.OnStartTimerTick);
//
//ConversionStep
//
this.Controls.Add(this.modeLabel);
this.Controls.Add(this.label1);
this.Controls.Add(this.fileProgressBar);
this.Controls.Add(this.label2);
this.Controls.Add(this.totalProgressBar);
this.Controls.Add(this.statusLabel);
this.Controls.Add(this.stopButton);
this.Name = "ConversionStep";
this.StepTitle = "Conversion";
this.StepDescription = "";
this.PreviousStep = "IOSelectForm";
this.NextStep = "";
this.ShowStep += new Spire.Bas.Wizards.ShowStepEventHandler(this.OnShowStep);
this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OnHelp);
this.Leave += new System.EventHandler(this.PrepareLeave);
this.ResumeLayout(false);
}

private bool ConvertSolution(String path, String toConvertExt, String newFileExt, ProjectDataSet solution, ProjectDataSet.VBProjectRow vbproj)
{
bool retVal = true;
int projects = 0;
SolutionName = new FileInfo(path).Name;
foreach (String line in File.ReadAllLines(path))
{
if (!line.StartsWith("Project("))
{
continue;
}
String[] parts = line.Split('"');
String project = Path.Combine(new FileInfo(path).DirectoryName, parts[5].Replace('\\', Path.DirectorySeparatorChar));
if (!project.EndsWith(".vbproj") && !project.EndsWith(".vbp"))
{
continue;
}
projects++;
currentProject = solution.VBProject.AddVBProjectRow(project, solution.VSSolution[0]);
retVal &= ConvertSingleProject(project, Path.Combine(toConvertExt, parts[3]), newFileExt, solution, currentProject);
}
if (projects == 0)
{
statusLabel.Text = NoProjectsToSaveMessage;
return false;
}
return retVal;
}

private bool ConvertSingleProject(String path, String toConvertExt, String newFileExt, ProjectDataSet solution, ProjectDataSet.VBProjectRow vbproj)
{
if (path.Length == 0)
{
statusLabel.Text = FileNameRequiredMessage;
return false;
}
OutputBaseName = Path.GetFileNameWithoutExtension(path);
SetTotalProgress(0);
StartTranslation(newFileExt, path, toConvertExt, solution, vbproj);
if (!conversionFailed)
{
AddProjectToSolution(Path.Combine(toConvertExt, OutputBaseName + ".csproj"));
FormatProjectFiles();
}
return !conversionFailed;
}
}
}
