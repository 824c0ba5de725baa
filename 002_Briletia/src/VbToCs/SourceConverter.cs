/*
 * Serves as a base for converters that work on one source file as a list of StatementParser lines.
 * The constructor creates the empty LineBuffer, then sets OutFile to the input file's name, with
 * its extension mapped to C#, inside OutputPath. LoadLines reads OutFile into LineBuffer,
 * subclasses rewrite the lines' statements, and WriteLines writes each OutputStatement back to
 * OutFile.
 */
namespace VbToCs
{
    public abstract partial class SourceConverter : ConverterBase
    {
        protected string outFileName;
        private string fileExtension;
        private NamedValueCollection lineBuffer;
        private string inFile;
        protected System.CodeDom.CodeCompileUnit CodeUnit;

        protected string OutFile
        {
            get
            {
                return this.outFileName;
            }
            set
            {
                this.outFileName = value;
            }
        }

        protected NamedValueCollection LineBuffer
        {
            get
            {
                return this.lineBuffer;
            }
        }

        protected string FileExtension
        {
            get
            {
                return this.fileExtension;
            }
            set
            {
                this.fileExtension = value;
            }
        }

        protected string InFile
        {
            get
            {
                return this.inFile;
            }
            set
            {
                this.inFile = value;
            }
        }

        public SourceConverter(string inputPath, string outputPath) : base(inputPath, outputPath)
        {
            // LineBuffer must exist before Initialize runs. Subclasses may still reassign OutFile
            // after this constructor returns.
            this.lineBuffer = new NamedValueCollection();
            this.Initialize();
        }

        protected void Initialize()
        {
            string inputFile;
            inputFile = this.GetInputFileName();
            // For example, an InputPath of "src/Form1.vb" maps to "src/Form1.cs", so OutFile
            // becomes OutputPath joined with "Form1.cs".
            this.OutFile = Strings.JoinPath(this.OutputPath, new System.IO.FileInfo(inputFile).Name);
        }

        private string GetInputFileName()
        {
            return this.CSharpPath(this.InputPath);
        }

        /// <summary>
        /// Gives the C# counterpart of a VB file path (.vb -> .cs, .vbproj -> .csproj)
        /// </summary>
        protected string CSharpPath(string path)
        {
            // String.Replace is case-sensitive, so an extension such as ".VB" comes back
            // unchanged. Only lower-case "vb" is replaced, wherever it appears in the extension.
            return System.IO.Path.ChangeExtension(path, System.IO.Path.GetExtension(path).Replace(string.Intern("vb"), string.Intern("cs")));
        }

        protected void LoadLines()
        {
            System.IO.TextReader reader;
            StatementParser statement;
            string line;
            reader = System.IO.File.OpenText(this.OutFile);
            statement = null;
            line = string.Empty;
            ConverterBase.CurrentLine = 0;
            // Lines are appended to whatever LineBuffer already holds. CurrentLine ends equal to
            // the number of lines read.
            while ((line = reader.ReadLine()) != null) {
                statement = new StatementParser(line, this.FileExtension);
                this.LineBuffer.AppendItem(statement);
                ConverterBase.CurrentLine = ConverterBase.CurrentLine + 1;
            }

            reader.Close();
        }

        protected void WriteLines()
        {
            System.IO.StreamWriter writer;
            writer = null;
            if (System.IO.File.Exists(this.OutFile)) {
                System.IO.File.Delete(this.OutFile);
            }

            writer = System.IO.File.CreateText(this.OutFile);
            // Each buffered statement becomes one output line, in buffer order.
            foreach (StatementParser statement in this.LineBuffer) {
                writer.WriteLine(statement.OutputStatement);
            }

            writer.Close();
        }
    }
}
