/*
 * Runs a solution translation on a background thread and relays the converter's progress to
 * subscribers of this component's events. Start stores the arguments, launches RunTranslation on a
 * new thread and blocks, joining in one-second steps until the thread ends. Translate picks how to
 * build a SolutionConverter from the source language, attaches a fresh report dataset, wires the
 * converter's events to the private On* relays and runs it. The shared fileInProgress flag, set by
 * OnFileBegun and cleared by OnFileEnded, decides whether the join loop and the timer raise
 * UpdateFileProgress.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;


using Common.Lines;

using System.Runtime.CompilerServices;
namespace VbToCs
{
    public class TranslationWorker : Component
    {
#region "Declarations"

        /// <summary>
        /// Signatures for the six events below; TranslationComplete receives null on success or the
        /// exception that stopped the conversion.
        /// </summary>
        public delegate void TranslationCompleteHandler(Exception error);
        public delegate void FileBegunHandler(string fileName);
        public delegate void SolutionProgressHandler(int progress);
        public delegate void FileProgressHandler(int progress);
        public delegate void FileEndedHandler();
        public delegate void FileCountHandler(int count);

        // Required by the Component Designer
        private IContainer components;
        
        public string statusText;
        private System.Windows.Forms.Timer progressTimer;
        public Thread worker;

        /// <summary>
        /// Written by the file relays and read by the join loop in Start, so it is shared between
        /// the worker thread and the caller of Start.
        /// </summary>
        private bool fileInProgress;
        private ConverterBase.InputLanguage sourceLanguage;
        private string solutionPath;
        private string translationName;
        private string outputPath;
        private TranslationCompleteHandler translationComplete;
        private FileBegunHandler fileBegun;
        private FileProgressHandler updateFileProgress;
        private SolutionProgressHandler updateSolutionProcess;
        private FileEndedHandler fileEnded;
        private FileCountHandler fileCount;
#endregion


#region "Properties"

        private ConverterBase.InputLanguage SourceLanguage
        {
            get
            {
                return sourceLanguage;
            }
            set
            {
                sourceLanguage = value;
            }
        }

        private string SolutionPath
        {
            get
            {
                return solutionPath;
            }
            set
            {
                solutionPath = value;
            }
        }

        private string TranslationName
        {
            get
            {
                return translationName;
            }
            set
            {
                translationName = value;
            }
        }

        private string OutputPath
        {
            get
            {
                return outputPath;
            }
            set
            {
                outputPath = value;
            }
        }

        /// <summary>
        /// Two directory levels above the folder holding this assembly: for an assembly in
        /// C:\a\b\bin\Debug, Directory is C:\a\b\bin\Debug and BasePath is C:\a\b.
        /// </summary>
        public string BasePath
        {
            get
            {
                return new FileInfo(base.GetType().Assembly.Location).Directory.Parent.Parent.FullName;
            }
        }
#endregion


#region "Events"

        public event TranslationCompleteHandler TranslationComplete
        {
            // Synchronized makes each add and remove lock the instance, so subscribers changing
            // from different threads do not lose one another's delegates.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                translationComplete += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                translationComplete -= value;
            }
        }
        public event FileBegunHandler FileBegun
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                fileBegun += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                fileBegun -= value;
            }
        }
        public event FileProgressHandler UpdateFileProgress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                updateFileProgress += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                updateFileProgress -= value;
            }
        }
        public event SolutionProgressHandler UpdateSolutionProcess
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                updateSolutionProcess += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                updateSolutionProcess -= value;
            }
        }
        public event FileEndedHandler FileEnded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                fileEnded += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                fileEnded -= value;
            }
        }
        public event FileCountHandler FileCount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                fileCount += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                fileCount -= value;
            }
        }
#endregion

#region " Windows Form Designer generated code "

        public TranslationWorker(IContainer container) : this()
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
        }

        public TranslationWorker() : base()
        {

            //This call is required by the Component Designer.
            InitializeComponent();
            fileInProgress = false;
        }

        //Component overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Component Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            progressTimer = new System.Windows.Forms.Timer(components);
            progressTimer.Interval = 1000;
            progressTimer.Tick += ProgressTimer_Tick;
        }

 #endregion

        public void Translate(ConverterBase.InputLanguage language, string solutionPath, string translationName, string outputPath)
        {
            SolutionConverter converter = null;
            switch (language)
            {
                case ConverterBase.InputLanguage.VisualBasic:
                    // FileInfo is used only for DirectoryName, which takes the parent of
                    // outputPath even though outputPath is later created as a directory.
                    FileInfo outputInfo = new FileInfo(outputPath);
                    
                    // With outputPath C:\work\out and translationName T1 the gold copy path is
                    // C:\work\InVBNET\Trans_T1\GoldCopy\; the Replace swaps each backslash for the
                    // platform separator, which leaves it unchanged on Windows.
                    converter = new SolutionConverter(solutionPath, (outputInfo.DirectoryName + @"\InVBNET\Trans_" + translationName + @"\GoldCopy\").Replace('\\', Path.DirectorySeparatorChar), outputPath);
                    break;
                case ConverterBase.InputLanguage.CSharp:
                    converter = new SolutionConverter(solutionPath, outputPath);
                    // Sets the shared project stem to the solution's file name with one literal
                    // substring removed.
                    ConverterBase.SymbolBase.ProjectFileStem = new FileInfo(solutionPath).Name.Replace(string.Intern(StringDecoder.cc381ffa3ede662f("", 1071054620)), string.Empty);
                    break;
                default:
                    break;
            }
            {
                // Each call builds a new report holding one solution row and one project row keyed
                // by solutionPath, so results never mix with a previous run.
                ProjectDataSet report = new ProjectDataSet();
                ProjectDataSet.VSSolutionRow solutionRow = report.VSSolution.AddNewVSSolutionRow();
                ProjectDataSet.VBProjectRow projectRow = report.VBProject.AddVBProjectRow(solutionPath, solutionRow);
                converter.ProjectRow = projectRow;
                converter.Report = report;
                // Converter events are routed through the private relays so the file flag and the
                // timer are updated along with forwarding to subscribers.
                converter.FileBegun += new SolutionConverter.SolutionBegunHandler(OnFileBegun);
                converter.FileEnded += new SolutionConverter.SolutionEndedHandler(OnFileEnded);
                converter.FileCount += new SolutionConverter.SolutionCountHandler(OnFileCount);
            }
            converter.UpdateSolutionProcess += new SolutionConverter.SolutionUpdateHandler(OnUpdateSolutionProcess);

            {
                // Runs before the try block, so an exception thrown here reaches the caller
                // instead of TranslationComplete.
                ConverterBase.ClearAllTables();
                try
                {
                    // Any exception from the conversion is handed to TranslationComplete instead
                    // of being rethrown; subscribers must test the argument for null to tell
                    // success from failure.
                    converter.RunToCompletion();
                    translationComplete(null);
                }
                catch (Exception ex)
                {
                    translationComplete(ex);
                }
                // The output directory is created after the conversion has finished, and only when
                // a path was given.
                if (outputPath != string.Empty)
                {
                    {
                        if (Directory.Exists(outputPath) == false)
                        {
                            Directory.CreateDirectory(outputPath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parameterless wrapper so the method fits the ThreadStart delegate; it reads the
        /// arguments Start stored in the private properties.
        /// </summary>
        public void RunTranslation()
        {
            Translate(SourceLanguage, SolutionPath, TranslationName, OutputPath);
        }

        public void Start(ConverterBase.InputLanguage language, string solutionPath, string translationName, string outputPath)
        {
            // The arguments are kept in fields because the thread entry point cannot take
            // parameters.
            SourceLanguage = language;
            SolutionPath = solutionPath;
            TranslationName = translationName;
            OutputPath = outputPath;
            // Reset so the join loop reports no file progress until the new run raises FileBegun.
            fileInProgress = false;
            worker = new Thread(RunTranslation);
            worker.Start();
            // The caller stays blocked here until the worker ends; each one-second Join timeout
            // while a file is in progress raises UpdateFileProgress with 1.
            while (worker.IsAlive == true)
            {
                worker.Join(1000);
                if (fileInProgress)
                {
                    updateFileProgress(1);
                }
            }
        }

        /// <summary>
        /// Requires an earlier Start; before that worker is null and the call throws
        /// NullReferenceException.
        /// </summary>
        public void Stop()
        {
            worker.Abort();
        }
        /// <summary>
        /// Subscribers hear of the file before the flag is set and the one-second timer is started.
        /// </summary>
        private void OnFileBegun(string fileName)
        {
            fileBegun(fileName);
            fileInProgress = true;
            progressTimer.Enabled = true;
            progressTimer.Start();
        }

        /// <summary>
        /// The flag is cleared before FileEnded is raised, so the join loop stops reporting
        /// progress for a file that has ended.
        /// </summary>
        private void OnFileEnded()
        {
            fileInProgress = false;
            fileEnded();
            progressTimer.Enabled = false;
        }

        /// <summary>
        /// Forwards the converter's file count unchanged.
        /// </summary>
        private void OnFileCount(int count)
        {
            fileCount(count);
        }

        /// <summary>
        /// Forwards the converter's solution progress value unchanged.
        /// </summary>
        private void OnUpdateSolutionProcess(int progress)
        {
            updateSolutionProcess(progress);
        }

        /// <summary>
        /// Each tick adds one step of file progress, and ticks arrive only while OnFileBegun has
        /// enabled the timer and OnFileEnded has not yet disabled it.
        /// </summary>
        private void ProgressTimer_Tick(System.Object sender, System.EventArgs e)
        {
            updateFileProgress(1);
        }
    }
}
