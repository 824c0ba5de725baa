/*
 * Drives a whole solution conversion in three stages and relays progress from the converters it
 * creates. For Visual Basic input, PrepareFiles sets up the shared directories, copies backups and
 * runs a ConversionJob on the input path. CreateReport then runs UpgradeEngineConverter from the
 * input into IntermediatePath, and FinishConversion runs ProjectConverter2 on that intermediate
 * output. For C# input the first two stages return at once, and ProjectConverter2 reads the input
 * path directly. Progress 3, 35 and 90 is raised at the end of those stages, and file events pass
 * through private forwarders to this class's own events.
 */
namespace VbToCs
{
    public class SolutionConverter : ConverterBase
    {
        private static System.Collections.Specialized.HybridDictionary projectMap;
        private ProjectDataSet.VBProjectRow projectRow;
        private ProjectDataSet report;
        private SolutionBegunHandler fileBegun;
        private SolutionEndedHandler fileEnded;
        private SolutionCountHandler fileCount;
        private SolutionUpdateHandler updateSolutionProcess;

        public ProjectDataSet.VBProjectRow ProjectRow
        {
            get
            {
                return this.projectRow;
            }
            set
            {
                this.projectRow = value;
            }
        }

        public ProjectDataSet Report
        {
            get
            {
                return this.report;
            }
            set
            {
                this.report = value;
            }
        }

        /// <summary>
        /// Event accessors lock on this instance through MethodImplOptions.Synchronized. The four
        /// events differ only in their delegate type.
        /// </summary>
        public event SolutionBegunHandler FileBegun {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fileBegun = (SolutionBegunHandler)System.Delegate.Combine(this.fileBegun, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fileBegun = (SolutionBegunHandler)System.Delegate.Remove(this.fileBegun, value);
            }
        }

        public event SolutionEndedHandler FileEnded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fileEnded = (SolutionEndedHandler)System.Delegate.Combine(this.fileEnded, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fileEnded = (SolutionEndedHandler)System.Delegate.Remove(this.fileEnded, value);
            }
        }

        public event SolutionCountHandler FileCount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fileCount = (SolutionCountHandler)System.Delegate.Combine(this.fileCount, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fileCount = (SolutionCountHandler)System.Delegate.Remove(this.fileCount, value);
            }
        }

        public event SolutionUpdateHandler UpdateSolutionProcess {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateSolutionProcess = (SolutionUpdateHandler)System.Delegate.Combine(this.updateSolutionProcess, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateSolutionProcess = (SolutionUpdateHandler)System.Delegate.Remove(this.updateSolutionProcess, value);
            }
        }

        /// <summary>
        /// This constructor selects Visual Basic input, which needs IntermediatePath for the
        /// upgrade output. The two-argument constructor below selects C# and leaves
        /// IntermediatePath unset.
        /// </summary>
        public SolutionConverter(string inputPath, string intermediatePath, string outputPath) : base(inputPath, outputPath)
        {
            this.projectRow = null;
            this.report = null;
            this.CurrentInputLanguage = ConverterBase.InputLanguage.VisualBasic;
            this.IntermediatePath = intermediatePath;
        }

        protected override void PrepareFiles()
        {
            if (this.CurrentInputLanguage != ConverterBase.InputLanguage.VisualBasic) {
                return;
            }

            // The backup directory goes under the parent of the intermediate directory. For
            // example, with IntermediatePath "work/tmp" it becomes "work" joined with
            // BackupDirName, while the input file's directory is passed as the first argument.
            ConverterBase.SetDirectories(new System.IO.FileInfo(this.InputPath).DirectoryName, Strings.JoinPath(new System.IO.DirectoryInfo(this.IntermediatePath).Parent.FullName, BackupDirName));
            System.IO.Directory.CreateDirectory(ConverterBase.SymbolBase.BackupDirectory);
            // Backups are copied first, because the job below is given InputPath as both its input
            // and its output path.
            this.CopyBackupFiles(ConverterBase.SymbolBase.VBPDirectory, ConverterBase.SymbolBase.BackupDirectory);
            new ConversionJob(this.InputPath, this.InputPath).RunToCompletion();
            this.RaiseProgress(3);
        }

        protected override void CreateReport()
        {
            UpgradeEngineConverter converter;
            if (this.CurrentInputLanguage != ConverterBase.InputLanguage.VisualBasic) {
                return;
            }

            converter = new UpgradeEngineConverter(this.InputPath, this.IntermediatePath);
            // Each forwarder invokes its field directly, so this class's own events need a
            // subscriber before conversion starts, or the relayed call fails on null.
            converter.FileBegun += new UpgradeEngineConverter.FileBegunHandler(OnFileBegun);
            converter.FileEnded += new UpgradeEngineConverter.FileEndedHandler(OnFileEnded);
            converter.FileCount += new UpgradeEngineConverter.FileCountHandler(this.OnFileCount);
            converter.UpdateSolutionProgress += new UpgradeEngineConverter.SolutionProgressHandler(OnUpdateSolutionProgress);
            converter.RunToCompletion();
            // Sends a progress of 0 to subscribers once the upgrade engine has finished, then
            // reports overall progress of 35.
            this.updateSolutionProcess(0);
            this.RaiseProgress(35);
        }

        protected override void FinishConversion()
        {
            ProjectConverter2 converter;
            ConverterBase.InputLanguage language;
            converter = null;
            language = this.CurrentInputLanguage;
            switch (language) {
                case ConverterBase.InputLanguage.VisualBasic:
                    // Visual Basic input is read from IntermediatePath, where CreateReport's
                    // upgrade wrote its output. ProjectConverter2's constructor deletes and
                    // recreates OutputPath at this point.
                    converter = new ProjectConverter2(this.IntermediatePath, this.OutputPath, this.CurrentInputLanguage, this.Report, this.ProjectRow);
                    break;
                case ConverterBase.InputLanguage.CSharp:
                    converter = new ProjectConverter2(this.InputPath, this.OutputPath, this.CurrentInputLanguage, this.Report, this.ProjectRow);
                    break;
            }

            // If the language matched neither case, converter is still null here and this line
            // throws.
            converter.FileBegun += new ProjectConverter2.ProjectBegunHandler(OnFileBegun);
            converter.FileEnded += new ProjectConverter2.ProjectEndedHandler(OnFileEnded);
            converter.FileCount += new ProjectConverter2.ProjectCountHandler(OnFileCount);
            converter.RunToCompletion();
            this.RaiseProgress(90);
        }

        public SolutionConverter(string inputPath, string outputPath) : base(inputPath, outputPath)
        {
            this.projectRow = null;
            this.report = null;
            this.CurrentInputLanguage = ConverterBase.InputLanguage.CSharp;
        }

        private void OnFileBegun(string fileName)
        {
            this.fileBegun(fileName);
        }

        private void OnFileEnded()
        {
            this.fileEnded();
        }

        private void OnFileCount(int count)
        {
            this.fileCount(count);
        }

        private void OnUpdateSolutionProgress(int progress)
        {
            this.updateSolutionProcess(progress);
        }

        static SolutionConverter()
        {
            SolutionConverter.projectMap = null;
        }

        public delegate void SolutionBegunHandler(string fileName);

        public delegate void SolutionEndedHandler();

        public delegate void SolutionCountHandler(int count);

        public delegate void SolutionUpdateHandler(int progress);
    }
}
