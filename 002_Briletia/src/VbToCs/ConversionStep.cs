/*
 * Runs the conversion of a chosen project or solution file as a wizard step and shows its
 * progress. When the step is shown, OnShowStep copies VbFileName into the source-file field for
 * the current input language and turns on startTimer. That timer's first tick turns itself off and
 * calls RunConversion, which passes through ConvertFiles and ConvertFile to either a solution path
 * or a single-project path. A TranslationWorker raises events that drive two progress bars and a
 * status label, and OnTranslationComplete records success or failure and sets the next wizard
 * step. The constructor copies settings from a current-user registry key into ConverterBase flags,
 * and one integer flag then picks C# or Visual Basic as the input language.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Xml;
using System.DirectoryServices;
using Spire.Bas.Wizards;

using Common;

namespace VbToCs
{
public partial class ConversionStep: BaseInteriorStep
{
private const String ConversionWithErrorsMessage = "Conversion performed with errors. Please fix errors manually. ";
private const String ConversionSuccessMessage = "Conversion completed successfully!";
private const String CompilerFailedMessage = "Compiler failed with error";
private const String ConversionFailedMessage = "Conversion failed :(";
private const String CompilerFailedMessage2 = "Compiler failed with error";
private const String ProjectFileLabel = "Project File.";
private const String Vb6ProjectFileLabel = "&VB6 Project File.";
private const String VbNetProjectFileLabel = "&VB.NET Project File.";
private const String Vb6FileFilter = "VB6 Project Files | *.vbp";
private const String VbNetFileFilter = "VB.NET Project Files|*.vbproj|Solution Files|*.sln";
private const String SelectVb6FilePrompt = "Please Select VB6 File to Convert";
private const String SelectVbNetFilePrompt = "Please Select VB.NET or Solution File to Convert";
private const String NoProjectsToSaveMessage = "Can't save. There are no projects in list";
private const String FileNameRequiredMessage = "You must specify a file name";
private const String SampleDirectory = "C:\\Documents and Settings\\Administrator\\My Documents\\Visual Studio Projects\\VB6toCSharpArticle\\VB6\\HelloWorld\\";
private const String Vb7Name = "VB7";
private const String CSharpName = "CSharp";
private const String BuildFailedMessage = "Conversion failed. Couldn't build :(";
private const String SimpleModeLabel = "&Simple";
private const String AdvancedModeLabel = "&Advanced";

private const int WizardStepNumber = 6;

/// <summary>
/// Static, so the Initialized flag is shared by every ConversionStep instance rather than kept per
/// step.
/// </summary>
static private bool initialized = false;
private String vbSourceFile = "";
private String outputFileName = "";
private String outputBaseName = "";
private String cSharpDir = "";
private String solutionName = "";
private EnvDTE._DTE applicationObject = null;
private EnvDTE.Window shellWindow = null;
private Connect connectObject = null;
/// <summary>
/// Holds only until the constructor picks the language from an integer flag.
/// </summary>
private ConverterBase.InputLanguage currentInputLanguage = ConverterBase.InputLanguage.VisualBasic;
private String cSharpSourceFile = "";

private DateTime expiryDate = DateTime.MinValue;
private String filePattern = "";
private String currentFile = "";
private System.Windows.Forms.Label modeLabel;
private System.Windows.Forms.OpenFileDialog openFileDialog1;

private System.Windows.Forms.Timer timer1;
private System.Windows.Forms.OpenFileDialog openFileDialog2;
private System.Windows.Forms.ProgressBar totalProgressBar;
private HelpProvider helpProvider;
private System.ComponentModel.IContainer components;
private System.Windows.Forms.Timer fileTimer;

private RegistryKey registryKey;
private String currentFileText = "";
private System.Windows.Forms.OpenFileDialog openFileDialog3;
private int counter = 0;

private System.Windows.Forms.ProgressBar fileProgressBar;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label label2;
/// <summary>
/// Replaced each time ConvertFiles adds a project row, so it always refers to the most recently
/// added project.
/// </summary>
private ProjectDataSet.VBProjectRow currentProject = null;

private TranslationWorker translationWorker;
/// <summary>
/// Set by OnTranslationComplete: true exactly when the worker reported an exception.
/// </summary>
private bool conversionFailed = false;

private enum ProjectKind
{
Vb6,
VbNet,
CSharp,
Solution,
Other
}

private System.Windows.Forms.Label statusLabel;
/// <summary>
/// Amount added to the total progress bar for each finished file; OnFileCount computes it from the
/// file count.
/// </summary>
private int progressStep = 0;
private System.Windows.Forms.Timer startTimer;

private String vbFileName = "";

public static bool Initialized
{
get
{
return initialized;
}
set
{
initialized = value;
}
}
/// <summary>
/// Encodes the input language as the decimal string of its enum value, and any language other than
/// CSharp maps to the VisualBasic value; GetLanguage turns this string back into the enum.
/// </summary>
private String LanguageId
{
get
{
String id=String.Empty;
if (CurrentInputLanguage==ConverterBase.InputLanguage.CSharp)
{
id = ((int)ConverterBase.InputLanguage.CSharp).ToString();
}
else
{
id = ((int)ConverterBase.InputLanguage.VisualBasic).ToString();
}
return id;
}
}
public String CSharpDir
{
get
{
return cSharpDir;
}
set
{
cSharpDir = value;
}
}
public String VbFileName
{
get
{
return vbFileName;
}
set
{
vbFileName = value;
}
}
private String VbSourceFile
{
get
{
return vbSourceFile;
}
set
{
vbSourceFile = value;
}
}
private String OutputFileName
{
get
{
return outputFileName;
}
set
{
outputFileName = value;
}
}
private String OutputBaseName
{
get
{
return outputBaseName;
}
set
{
outputBaseName = value;
}
}
public EnvDTE._DTE ApplicationObject
{
get
{
return applicationObject;
}
set
{
applicationObject=value;
}
}
public Connect ConnectObject
{
set
{
connectObject=value;
}
}
private String CSharpSourceFile
{
get
{
return cSharpSourceFile;
}
set
{
cSharpSourceFile = value;
}
}
public ConverterBase.InputLanguage CurrentInputLanguage
{
get
{
return currentInputLanguage;
}
set
{
currentInputLanguage = value;
}
}
/// <summary>
/// SourceFile must hold a non-empty path before this is read, because the FileInfo constructor
/// rejects an empty string.
/// </summary>
private String SourceDirectory
{
get
{
return new FileInfo(SourceFile).DirectoryName;
}
}
/// <summary>
/// Reads and writes go to VbSourceFile or CSharpSourceFile depending on CurrentInputLanguage. For
/// any other language the getter returns an empty string and the setter discards the value.
/// Changing CurrentInputLanguage after a set therefore changes which path is returned.
/// </summary>
private String SourceFile
{
get
{
String s = String.Empty;
switch (CurrentInputLanguage)
{
case ConverterBase.InputLanguage.VisualBasic:
{
s = VbSourceFile;
break;
}

case ConverterBase.InputLanguage.CSharp:
{
s = CSharpSourceFile;
break;
}

}
return s;
}
set
{
switch (CurrentInputLanguage)
{
default:
{
return;
}

case ConverterBase.InputLanguage.VisualBasic:
{
VbSourceFile = value;return;
}

case ConverterBase.InputLanguage.CSharp:
{
CSharpSourceFile = value;return;
}

}
}
}
private DateTime ExpiryDate
{
get
{
return expiryDate;
}
set
{
expiryDate = value;
}
}
private String FilePattern
{
get
{
return filePattern;
}
set
{
filePattern=value;
}
}
public EnvDTE.Window ShellWindow
{
get
{
return shellWindow;
}
set
{
shellWindow=value;
}
}
private String CurrentFileText
{
get
{
return currentFileText;
}
set
{
currentFileText = value;
}
}
private String SolutionName
{
get
{
return solutionName;
}
set
{
solutionName=value;
}
}
/// <summary>
/// Computed from the local clock on every read, so two reads can return different values.
/// </summary>
private DateTime Tomorrow
{
get
{
return DateTime.Now.AddDays(1);
}
}

public ConversionStep(EnvDTE._DTE appObject, Connect obj)
{
vbSourceFile = "";
outputFileName = "";
outputBaseName = "";
cSharpDir = "";
solutionName = "";
applicationObject = null;
shellWindow = null;
connectObject = null;
currentInputLanguage = ConverterBase.InputLanguage.VisualBasic;
cSharpSourceFile = "";
expiryDate = DateTime.MinValue;
filePattern = "";
currentFile = "";
currentFileText = "";
counter = 0;
currentProject = null;
// The worker must exist before the event subscriptions below, and those subscriptions must be in
// place before any Start call so that no progress event is missed.
translationWorker = new TranslationWorker();
conversionFailed = false;
progressStep = 0;
ApplicationObject = appObject;
ConnectObject = obj;
// The designer code creates modeLabel, helpProvider and openFileDialog1, so it must run before the
// lines below touch them.
InitializeComponent();
translationWorker.TranslationComplete += new TranslationWorker.TranslationCompleteHandler(OnTranslationComplete);
translationWorker.FileBegun += new TranslationWorker.FileBegunHandler(OnFileBegun);
translationWorker.FileEnded += new TranslationWorker.FileEndedHandler(OnFileEnded);
translationWorker.UpdateFileProgress += new TranslationWorker.FileProgressHandler(OnFileProgress);
translationWorker.UpdateSolutionProcess += new TranslationWorker.SolutionProgressHandler(OnSolutionProgress);
translationWorker.FileCount += new TranslationWorker.FileCountHandler(OnFileCount);

RegistryKey currentUser = Registry.CurrentUser;
registryKey = currentUser.OpenSubKey(string.Intern(Common.Lines.StringDecoder.Decode("", 2059700092)));
// When the key is absent, no flag is set here and ConverterBase keeps its current values. When it
// is present, six values are copied: five through SetFlag and one through SetIntegerFlag. GetValue
// yields null for a missing value name, and that null is passed on unchanged.
if (registryKey != null)
{
ConverterBase.SetFlag(string.Intern(Common.Lines.StringDecoder.Decode("", 1521859806)), registryKey.GetValue(string.Intern(Common.Lines.StringDecoder.Decode("", 729039762))));
ConverterBase.SetFlag(string.Intern(Common.Lines.StringDecoder.Decode("", 1375214080)), registryKey.GetValue(string.Intern(Common.Lines.StringDecoder.Decode("", 1359176761))));
ConverterBase.SetFlag(string.Intern(Common.Lines.StringDecoder.Decode("", 1234589884)), registryKey.GetValue(string.Intern(Common.Lines.StringDecoder.Decode("", 1598783688))));
ConverterBase.SetFlag(string.Intern(Common.Lines.StringDecoder.Decode("", 413662794)), registryKey.GetValue(string.Intern(Common.Lines.StringDecoder.Decode("", 1005731006))));
ConverterBase.SetFlag(string.Intern(Common.Lines.StringDecoder.Decode("", 773125278)), registryKey.GetValue(string.Intern(Common.Lines.StringDecoder.Decode("", 197508991))));
ConverterBase.SetIntegerFlag(string.Intern(Common.Lines.StringDecoder.Decode("", 1225711401)), registryKey.GetValue(string.Intern(Common.Lines.StringDecoder.Decode("", 1955599601))));
}
// A value of exactly 1 selects C# input. Any other value selects Visual Basic, and the mode label
// text follows the choice.
if (ConverterBase.GetIntegerFlag(string.Intern(Common.Lines.StringDecoder.Decode("", 460411668))) == 1)
{
modeLabel.Text = string.Intern(Common.Lines.StringDecoder.Decode("", 729565409));
CurrentInputLanguage = ConverterBase.InputLanguage.CSharp;
}
else
{
modeLabel.Text = string.Intern(Common.Lines.StringDecoder.Decode("", 1102002290));
CurrentInputLanguage = ConverterBase.InputLanguage.VisualBasic;
}
// Goes two folders above the assembly's folder: an assembly in X\bin\Debug gives X as the install
// directory, and the help file path is joined onto that.
String installDir = new FileInfo(this.GetType().Assembly.Location).Directory.Parent.Parent.FullName;
helpProvider.HelpNamespace = Strings.JoinPath(installDir, string.Intern(Common.Lines.StringDecoder.Decode("", 965029348)));
AppInitializer.Initialize();
RuntimeChecker.Check();
openFileDialog1.InitialDirectory = string.Intern(Common.Lines.StringDecoder.Decode("", 1374022120));
}

/// <summary>
/// Managed components are released only when disposing is true; the base class is always called.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing)
{
if (components!=null)
{
components.Dispose();
}
}
base.Dispose(disposing);
}

/// <summary>
/// Converts a single named file, never the whole folder.
/// </summary>
private bool ConvertProject(String Preproc, String path, String toConvertExt)
{
return ConvertFiles(Preproc,path,toConvertExt,false);
}
/// <summary>
/// Each call creates one solution row, and every project row added here belongs to it. With
/// allFiles set, each file in Preproc's folder that matches the pattern is converted into path plus
/// that file's name. The &amp;= operator still evaluates every ConvertFile call, so results true,
/// false, true give false, yet all three files run. Without allFiles, Preproc becomes SourceFile
/// and is converted alone. RunConversion supplies VbFileName, CSharpDir and LanguageId here.
/// </summary>
private bool ConvertFiles(String Preproc, String path, String toConvertExt, bool allFiles)
{
bool retVal = true;
ProjectDataSet dataSet = new ProjectDataSet();
ProjectDataSet.VSSolutionRow proj = dataSet.VSSolution.AddNewVSSolutionRow();
if (allFiles)
{
foreach (String file in Directory.GetFiles((new FileInfo(Preproc)).DirectoryName, GetFilePattern(toConvertExt)))
{
currentProject = dataSet.VBProject.AddVBProjectRow(file, proj);
retVal &= ConvertFile(file, path + GetFileName(file), toConvertExt, dataSet, currentProject);
}
return retVal;
}
SourceFile = Preproc;
currentProject = dataSet.VBProject.AddVBProjectRow(Preproc, proj);
retVal = ConvertFile(Preproc, path, toConvertExt, dataSet, currentProject);
return retVal;
}
private String GetFileName(String n)
{
return new FileInfo(n).Name;
}
/// <summary>
/// Sets FilePattern according to the language parsed from the id string. Because GetLanguage falls
/// back to CSharp, an unrecognised id takes the C# branch.
/// </summary>
private String GetFilePattern(String toConvertExt)
{
String name = String.Empty;
switch (GetLanguage(toConvertExt))
{
case ConverterBase.InputLanguage.VisualBasic:
{
FilePattern = string.Intern(Common.Lines.StringDecoder.Decode("", 183201084));
break;
}

case ConverterBase.InputLanguage.CSharp:
{
FilePattern = string.Intern(Common.Lines.StringDecoder.Decode("", 1260435122));
break;
}

}
return name;
}

/// <summary>
/// Chooses the solution path or the single-project path only by the file-name suffix test in
/// IsSolutionFile.
/// </summary>
private bool ConvertFile(String path, String toConvertExt, String newFileExt, ProjectDataSet solution, ProjectDataSet.VBProjectRow vbproj)
{
bool retVal = false;
if (IsSolutionFile(path))
{
retVal = ConvertSolution(path, toConvertExt, newFileExt, solution, vbproj);
}
else
{
retVal = ConvertSingleProject(path, toConvertExt, newFileExt, solution, vbproj);
}
return retVal;
}
/// <summary>
/// The suffix comparison is case-sensitive, so a name whose ending differs only in letter case goes
/// down the single-project path.
/// </summary>
private bool IsSolutionFile(String fileName)
{
return fileName.EndsWith(string.Intern(Common.Lines.StringDecoder.Decode("", 488675779)));
}
/// <summary>
/// Returns false for a missing file, and any exception inside the try also ends in false. The
/// extension is upper-cased before it is compared, and each of the two recognised extensions has
/// its own test. The first test reads the file's first line and checks its ending against a marker
/// chosen from the first three characters of the host version. The second test reads a version
/// attribute from the first matching XML element.
/// </summary>
private bool IsFromOtherVersion(String n)
{
String file = "";
XmlDocument xDoc = null;
XmlNodeList xNodeList = null;
int i = 0;
String Version = null;
String MinVersion = null;
if (!File.Exists(n))
{
return false;
}
file = Path.GetExtension(n);
try
{
String upperExt = file.ToUpper();
if (upperExt == string.Intern(Common.Lines.StringDecoder.Decode("", 1605307776)))
{
using (StreamReader reader = new StreamReader(n))
{
String firstLine = reader.ReadLine();
Version = ApplicationObject.Version;
if (Version.Length < 3)
{
return false;
}
Version = Version.Substring(0, 3);
String formatMarker = String.Empty;
if (Version == string.Intern(Common.Lines.StringDecoder.Decode("", 948594640)))
{
formatMarker = string.Intern(Common.Lines.StringDecoder.Decode("", 1844516147));
}
else if (Version == string.Intern(Common.Lines.StringDecoder.Decode("", 705024686)))
{
formatMarker = string.Intern(Common.Lines.StringDecoder.Decode("", 937421584));
}
if (firstLine == null)
{
return false;
}
return !firstLine.EndsWith(formatMarker);
}
}
if (upperExt == string.Intern(Common.Lines.StringDecoder.Decode("", 806929639)))
{
xDoc = new XmlDocument();
// With no resolver, loading does not fetch external DTDs or entities.
xDoc.XmlResolver = null;
xDoc.Load(n);
xNodeList = xDoc.GetElementsByTagName(string.Intern(Common.Lines.StringDecoder.Decode("", 1522280948)));
if (xNodeList.Count <= 0)
{
return false;
}
// The attribute name is matched case-insensitively, and only the first element in the node list is
// examined.
for (i=0; i < xNodeList[0].Attributes.Count; i++)
{
if (String.Compare(xNodeList[0].Attributes[i].Name, string.Intern(Common.Lines.StringDecoder.Decode("", 1063811553)), true) != 0)
{
continue;
}
Version = ApplicationObject.Version;
MinVersion = xNodeList[0].Attributes[i].InnerXml;
// Both values are cut to three characters and compared. For example, host "8.0.1" gives "8.0" and
// attribute "7.10.3" gives "7.1"; "7.1" sorts before "8.0", so the method returns true. An
// attribute value of three characters or fewer is passed over, and the method then returns false.
if (Version.Length >= 3 && MinVersion.Length > 3)
{
Version = Version.Substring(0, 3);
MinVersion = MinVersion.Substring(0, 3);
return MinVersion.CompareTo(Version) < 0;
}
}
}
}
catch (Exception )
{
}
return false;
}
/// <summary>
/// Returns true on success and never returns false, because every failure throws. The new exception
/// carries only a message: either one naming the project, when the file comes from another version,
/// or the original message. The original exception's type and stack trace are not kept.
/// </summary>
private bool AddProjectToSolution(String ProjectName)
{
bool flag2;
try
{
((EnvDTE._Solution)ApplicationObject.Solution).AddFromFile(ProjectName, false);
flag2 = true;
}
catch (Exception e)
{
if (IsFromOtherVersion(ProjectName))
{
throw new Exception(string.Intern(Common.Lines.StringDecoder.Decode("", 1174654396)) + ProjectName + string.Intern(Common.Lines.StringDecoder.Decode("", 827252142)));
}
throw new Exception(e.Message);
}
return flag2;
}
/// <summary>
/// Returns the first value of one directory property. Any failure, including a property with no
/// values, makes the indexer throw, and the method then returns a fixed fallback string.
/// </summary>
private String Win32User()
{
String retVal;
try
{
retVal = new DirectoryEntry(string.Intern(Common.Lines.StringDecoder.Decode("", 49758208))).Properties[string.Intern(Common.Lines.StringDecoder.Decode("", 559633715))][0].ToString();
}
catch
{
retVal = string.Intern(Common.Lines.StringDecoder.Decode("", 1164007707));
}
return retVal;
}

/// <summary>
/// Starts at CSharp and switches to VisualBasic only when the id equals that enum value as a
/// string, so an empty or unknown id means CSharp.
/// </summary>
private ConverterBase.InputLanguage GetLanguage(String languageId)
{
ConverterBase.InputLanguage retVal;
retVal = ConverterBase.InputLanguage.CSharp;
if (languageId == ((int)ConverterBase.InputLanguage.VisualBasic).ToString())
{
retVal = ConverterBase.InputLanguage.VisualBasic;
}
if (languageId == ((int)ConverterBase.InputLanguage.CSharp).ToString())
{
retVal = ConverterBase.InputLanguage.CSharp;
}
return retVal;
}
/// <summary>
/// The file bar is reset before the worker starts, so the first progress increments build up from
/// zero.
/// </summary>
private void StartTranslation(String languageId, String path, String outputExt, ProjectDataSet vsSolution, ProjectDataSet.VBProjectRow vbproj)
{
this.fileProgressBar.Value = 0;
translationWorker.Start(GetLanguage(languageId), path, OutputBaseName, outputExt);
}

private void PrepareLeave(Object sender, EventArgs e)
{
}
/// <summary>
/// Works through the items of the first project in the host's collection; DTE collections start at
/// index 1. An item counts as code when its FileCodeModel is non-null, and if reading that property
/// throws, an extension test on its first file name decides instead. Each code file is opened, two
/// commands are run, and then ActiveDocument is closed with its changes saved. This relies on the
/// file just opened being the active document.
/// </summary>
private void FormatProjectFiles()
{
foreach (EnvDTE.ProjectItem item in ((EnvDTE.Projects)applicationObject.GetObject(string.Intern(Common.Lines.StringDecoder.Decode("", 1699230338)))).Item(1).ProjectItems)
{
bool hasCode = false;
try
{
hasCode = item.FileCodeModel != null;
}
catch
{
hasCode = item.get_FileNames(0).EndsWith(string.Intern(Common.Lines.StringDecoder.Decode("", 311309655)));
}
if (!hasCode)
{
continue;
}
EnvDTE.Window w = ApplicationObject.ItemOperations.OpenFile(item.get_FileNames(0), string.Intern(Common.Lines.StringDecoder.Decode("", 1644522071)));
ApplicationObject.ExecuteCommand(string.Intern(Common.Lines.StringDecoder.Decode("", 525980652)), "");
ApplicationObject.ExecuteCommand(string.Intern(Common.Lines.StringDecoder.Decode("", 107733573)), "");
EnvDTE.Document doc = ApplicationObject.ActiveDocument;
EnvDTE.vsSaveChanges i = EnvDTE.vsSaveChanges.vsSaveChangesYes;
doc.Close(i);
}
}
/// <summary>
/// A ProgressBar throws when the value falls outside its Minimum to Maximum range, so callers must
/// keep newVal within that range.
/// </summary>
private void SetTotalProgress(int newVal)
{
this.totalProgressBar.Value = newVal;
}
private void OnHelp(Object sender, System.EventArgs e)
{
Help.ShowHelp(this, helpProvider.HelpNamespace);
}
/// <summary>
/// fileTimer keeps redrawing the status text while a file is in progress; OnFileBegun starts it and
/// OnFileEnded stops it.
/// </summary>
private void OnFileTimerTick(Object sender, EventArgs e)
{
statusLabel.Text = CurrentFileText + ProgressIndicator;
}

/// <summary>
/// A null exception means success. A message with one known prefix is shown as it is, and any other
/// message is joined after two fixed words. In both cases the total bar is forced to 100 and
/// NextStep is set so the wizard can move on.
/// </summary>
private void OnTranslationComplete(Exception ex)
{
if (ex == null)
{
conversionFailed = false;
statusLabel.Text = string.Intern(Common.Lines.StringDecoder.Decode("", 1904999539));
}
else
{
conversionFailed = true;
if (ex.Message.StartsWith(string.Intern(Common.Lines.StringDecoder.Decode("", 1021224694))))
{
statusLabel.Text = ex.Message;
}
else
{
statusLabel.Text = Strings.JoinWithSpaces(new String[] { string.Intern(Common.Lines.StringDecoder.Decode("", 20284915)), string.Intern(Common.Lines.StringDecoder.Decode("", 589108360)), ex.Message });
}
}
totalProgressBar.Value = 100;
base.NextStep = string.Intern(Common.Lines.StringDecoder.Decode("", 1305013917));
}
/// <summary>
/// The name goes into currentFile, which OnFileEnded reports, and into CurrentFileText, which the
/// timer and progress handlers redraw.
/// </summary>
private void OnFileBegun(String fileName)
{
currentFile = fileName;
CurrentFileText = fileName;
statusLabel.Text = CurrentFileText;
fileProgressBar.Value = 0;
fileTimer.Enabled = true;
fileTimer.Start();
}
/// <summary>
/// Adds progressStep for each finished file; with four files the step is 15, so all four together
/// add 60.
/// </summary>
private void OnFileEnded()
{
statusLabel.Text = string.Intern(Common.Lines.StringDecoder.Decode("", 1075591705)) + currentFile;
fileProgressBar.Value = 100;
totalProgressBar.Value = totalProgressBar.Value + progressStep;
fileTimer.Stop();
}
/// <summary>
/// Sets the total bar straight to the reported number, replacing the per-file increments. Update
/// forces an immediate repaint.
/// </summary>
private void OnSolutionProgress(int fileNumber)
{
totalProgressBar.Value = fileNumber;
totalProgressBar.Update();
}
/// <summary>
/// Increments wrap modulo 101, so a non-negative progress keeps the value between 0 and 100; for
/// example, 95 plus 10 gives 105, and 105 % 101 gives 4.
/// </summary>
private void OnFileProgress(int progress)
{
fileProgressBar.Value = (fileProgressBar.Value + progress) % 101 ;
statusLabel.Text = CurrentFileText + ProgressIndicator;
}
/// <summary>
/// Integer division spreads 60 points across the files. With 7 files the step is 8, so they add 56
/// in total. With more than 60 files the step is 0, and a count of zero or less also gives 0.
/// </summary>
private void OnFileCount(int count)
{
progressStep = count > 0 ? 60 / count : 0;
}
private void OnStopClick(Object sender, System.EventArgs e)
{
translationWorker.Stop();
}
private void OnEmptyEvent(Object sender, System.EventArgs e)
{
}
private void RunConversion()
{
ConvertFiles(VbFileName, CSharpDir, LanguageId, false);
}
/// <summary>
/// For Visual Basic input, the output name is built from the source file's folder, OutputBaseName
/// and fixed separator and suffix text. For C# input, only the source path is stored. The
/// conversion is not started here: startTimer runs it from a later tick on the UI thread, after
/// this handler returns.
/// </summary>
private void OnShowStep(Object sender, Spire.Bas.Wizards.ShowStepEventArgs e)
{
switch (CurrentInputLanguage)
{
case ConverterBase.InputLanguage.VisualBasic:
{
VbSourceFile = VbFileName;
OutputFileName = new FileInfo(VbFileName).DirectoryName + string.Intern(Common.Lines.StringDecoder.Decode("", 1954928139)) + OutputBaseName + string.Intern(Common.Lines.StringDecoder.Decode("", 84875615));
break;
}

case ConverterBase.InputLanguage.CSharp:
{
CSharpSourceFile = VbFileName;break;
}

}
startTimer.Enabled = true;
}
private void OnStartTimerTick(Object sender, System.EventArgs e)
{
// Turning the timer off before the call lets it fire only once, so the next tick cannot start a
// second conversion.
startTimer.Enabled = false;
RunConversion();
}
}
}
