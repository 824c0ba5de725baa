/*
 * Converts one project by handing a resolved project file to ProjectConversionModel and relaying
 * the model's progress events to its own subscribers. The constructor empties and recreates the
 * output directory before any conversion work. FinishConversion wires the model's three events to
 * private forwarders and runs the model. It then clears the shared ConverterBase tables, so the
 * next project starts without this one's data.
 */
using Common.Lines;

namespace VbToCs
{
    public class ProjectConverter2 : ConverterBase
    {
        private ProjectDataSet.VBProjectRow projectRow;
        private ProjectDataSet report;
        private ProjectBegunHandler fileBegun;
        private ProjectEndedHandler fileEnded;
        private ProjectCountHandler fileCount;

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
        /// Add and remove are marked Synchronized, so they lock on this instance while combining or
        /// removing handlers. FileEnded and FileCount follow the same pattern.
        /// </summary>
        public event ProjectBegunHandler FileBegun {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fileBegun = (ProjectBegunHandler)System.Delegate.Combine(this.fileBegun, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fileBegun = (ProjectBegunHandler)System.Delegate.Remove(this.fileBegun, value);
            }
        }

        public event ProjectEndedHandler FileEnded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fileEnded = (ProjectEndedHandler)System.Delegate.Combine(this.fileEnded, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fileEnded = (ProjectEndedHandler)System.Delegate.Remove(this.fileEnded, value);
            }
        }

        public event ProjectCountHandler FileCount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fileCount = (ProjectCountHandler)System.Delegate.Combine(this.fileCount, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fileCount = (ProjectCountHandler)System.Delegate.Remove(this.fileCount, value);
            }
        }

        public ProjectConverter2(string inputPath, string outputPath, ConverterBase.InputLanguage language, ProjectDataSet report, ProjectDataSet.VBProjectRow projectRow) : base(inputPath, outputPath)
        {
            // These null assignments are overwritten a few lines below by the Report and
            // ProjectRow setters.
            this.projectRow = null;
            this.report = null;
            this.CurrentInputLanguage = language;
            // Deleting first and creating second leaves OutputPath existing and empty. Reversing
            // the order would remove the directory just created.
            this.DeleteOutputDirectory();
            System.IO.Directory.CreateDirectory(this.OutputPath);
            this.Report = report;
            this.ProjectRow = projectRow;
        }

        protected override void FinishConversion()
        {
            string projectFile;
            ProjectConversionModel model;
            projectFile = string.Empty;
            // An input path that already carries the project-file suffix is used as it is.
            // Otherwise it is treated as a directory, and the file name is built from
            // SymbolBase.ProjectFileStem plus that suffix.
            if (this.InputPath.EndsWith(string.Intern(StringDecoder.cc381ffa3ede662f("", 992142856)))) {
                projectFile = this.InputPath;
            }
            else {
                projectFile = Strings.JoinPath(this.InputPath, ConverterBase.SymbolBase.ProjectFileStem + string.Intern(StringDecoder.cc381ffa3ede662f("", 2052844849)));
            }

            model = new ProjectConversionModel(projectFile, this.OutputPath, this.Report, this.ProjectRow);
            model.CurrentInputLanguage = this.CurrentInputLanguage;
            model.FileBegun += new ProjectConversionModel.FileBeginHandler(OnFileBegun);
            model.FileEnded += new ProjectConversionModel.FileEndHandler(OnFileEnded);
            model.FileCount += new ProjectConversionModel.FileCountHandler(OnFileCount);
            model.RunToCompletion();
            // The tables are static and shared, so they are cleared only after the model has run
            // to completion.
            ConverterBase.ClearAllTables();
        }

        /// <summary>
        /// Each forwarder invokes its delegate field directly, so a subscriber must be attached to
        /// the matching public event before the model raises it, or the call fails on null.
        /// File-begun messages get a fixed prefix before the file name.
        /// </summary>
        private void OnFileBegun(string fileName)
        {
            this.fileBegun(string.Intern(StringDecoder.cc381ffa3ede662f("", 307421287)) + fileName);
        }

        private void OnFileEnded()
        {
            this.fileEnded();
        }

        private void OnFileCount(int count)
        {
            this.fileCount(count);
        }

        public delegate void ProjectBegunHandler(string message);

        public delegate void ProjectEndedHandler();

        public delegate void ProjectCountHandler(int count);
    }
}
