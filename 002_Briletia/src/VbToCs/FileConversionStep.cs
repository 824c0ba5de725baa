/*
 * Converts one VB source file to C#. PrepareFiles opens the input and builds a DirectiveLexer over
 * it. ConvertCode wraps the lexer in a hidden-token filter and parses it with a SignalParser that
 * writes to OutFile. FinishConversion hands the parser's result node to a CSharpEmitter, which
 * writes the C# and adds report rows. Each step reads fields the previous one set (lexer, then
 * parser, symbolTable and firstClassName), so the three must run in that order. FileBegun fires
 * once the input is about to open, and FileEnded fires after the output and input are closed on a
 * normal finish.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace VbToCs
{
	public class FileConversionStep: SourceConverter
	{
		/// <summary>
		/// Namespaces handed to the emitter with AddImport, but only for files that are not
		/// assembly-info files.
		/// </summary>
		private StringCollection includes; // _PGlobalImports
		private bool isStartUpForm; // IsStartupForm
		private string defaultNamespace;
		private string startupFormName;
		private bool isAssembly;

		private ProjectDataSet report;
		private ProjectDataSet.VBModuleRow moduleRow; // ModuleRow

		/// <summary>
		/// Copied from the emitter after WriteFile, so it only describes this file once
		/// FinishConversion has run.
		/// </summary>
		private bool addVBReference; // _AddVBReference
		public bool AddVBReference
		{
			get {return addVBReference;}
			set {addVBReference = value;}
		}

		public StringCollection Includes
		{
			get {return includes;}
			set {includes = value;}
		}

		public string DefaultNamespace
		{
			get {return defaultNamespace;}
			set {defaultNamespace = value;}
		}

		public string StartupFormName
		{
			get{return startupFormName;}
			set{startupFormName = value;}
		}

		public bool IsStartUpForm
		{
			get {return isStartUpForm;}
			set {isStartUpForm = value;}
		}

		public bool IsAssembly
		{
			get {return isAssembly;}
			set {isAssembly = value;}
		}

		public ProjectDataSet.VBModuleRow ModuleRow
		{
			get {return moduleRow;}
			set {moduleRow = value;}
		}

		public ProjectDataSet Report
		{
			get {return report;}
			set {report = value;}
		}

		/// <summary>
		/// Sets InFile to the input path, which PrepareFiles, ConvertCode and FinishConversion all
		/// read.
		/// </summary>
		public FileConversionStep(string inputPath, string outputPath) : base(inputPath, outputPath)
		{
			InFile = inputPath;
		}

		public delegate void FileStartHandler(string fileName);
		public delegate void FileFinishHandler();

		private FileStartHandler fileBegun; // _PEvent_FileBegun
		private FileFinishHandler fileEnded; // _PEvent_FileEnded

		public event FileStartHandler FileBegun
		{
			// Custom accessors keep one multicast delegate, which PrepareFiles and
			// FinishConversion invoke directly.
			add{fileBegun = (FileStartHandler)Delegate.Combine(fileBegun,value);}
			remove{fileBegun = (FileStartHandler)Delegate.Remove(fileBegun,value);}
		}
		public event FileFinishHandler FileEnded
		{
			add{fileEnded = (FileFinishHandler)Delegate.Combine(fileEnded,value);}
			remove{fileEnded = (FileFinishHandler)Delegate.Remove(fileEnded,value);}
		}

		/// <summary>
		/// Raises FileBegun with the bare file name, then opens the input in the system default
		/// encoding and builds the lexer over it. Any failure is shown in a message box instead of
		/// propagating.
		/// </summary>
		protected override void PrepareFiles()
		{
			try { 
				fileBegun(new FileInfo(InFile).Name);
				inputReader = new StreamReader( InFile, Encoding.Default );
				lexer = new DirectiveLexer(inputReader); 
			} catch(Exception e1) {
				MessageBox.Show(e1.Message);
			}
		}

		/// <summary>
		/// Reads the whole of OutFile into currentOutput.
		/// </summary>
		protected void LoadOutputFile() 
		{ 
			System.IO.TextReader tr = System.IO.File.OpenText(OutFile); 
			currentOutput = tr.ReadToEnd(); 
		} 

		/// <summary>
		/// Drops the first character of currentOutput.
		/// </summary>
		protected void TrimOutputText()
		{ 
			currentOutput = currentOutput.Substring(1); 
		}

		/// <summary>
		/// Builds the token filter, the parser and a symbol table holding one project and one file.
		/// It then parses the whole input into a new OutFile writer, which stays open for
		/// FinishConversion.
		/// </summary>
		protected override void ConvertCode()
		{ 
			try {
				Scanner = new Common.TokenStreamHiddenTokenFilter(lexer); 
				lexer.setTokenObjectClass(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1010191719)); 
				// Seven token types, given by number, are hidden so the parser does not receive
				// them as ordinary tokens.
				Scanner.hide(237); 
				Scanner.hide(239); 
				Scanner.hide(234); 
				Scanner.hide(236); 
				Scanner.hide(235); 
				Scanner.hide(233); 
				Scanner.hide(232);
 
				parser = new SignalParser(Scanner); 
				symbolTable = new SignatureDataSet();
				SignatureDataSet.ProjectTable bl = symbolTable.Project;
				// The file row needs an existing project row as its parent, so the project row is
				// added first and the file row refers to Project[0].
				bl.AddNewRow();
				SignatureDataSet.ProjectFilesTable f = symbolTable.ProjectFiles;
				f.AddProjectFilesRow( InFile, false, symbolTable.Project[0] );

				parser.SymbolTable = symbolTable;
				parser.setASTNodeClass(Common.Lines.StringDecoder.cc381ffa3ede662f("", 104259989)); 
 
				StreamWriter sw1 = new StreamWriter(OutFile); 
 
				parser.Output = sw1; 

				// A parse failure is shown and swallowed, so firstClassName and, later, the result
				// node are still read from whatever the parser built.
				try {
					parser.CurrentFileName = InFile; 
					parser.ParseStatements();
				} catch(Exception e4) {
					MessageBox.Show(e4.Message);
				}

				this.firstClassName = parser.FirstClass;

			} catch(Exception e5) {
				MessageBox.Show(e5.Message);
			}
		}
		
		protected override void ApplyChanges()
		{
		}
		
		/// <summary>
		/// Emits C# from the parsed tree into the writer ConvertCode opened, then closes that
		/// writer and the input reader in both branches.
		/// </summary>
		protected override void FinishConversion()
		{
			parser.SymbolTable = symbolTable;

			CommonLinkMark clm = (CommonLinkMark)parser.GetResultNode();
			CommonLinkMark.ReverseLinks(clm);
			// These emitter tables are static, so every CSharpEmitter shares the values set here.
			global::CSharpEmitter.ImportLookupTable = ConverterBase.ImportLookupTable;
			global::CSharpEmitter.AssemblyList = ConverterBase.AssemblyList;

			global::CSharpEmitter ef = new global::CSharpEmitter();
			ef.SetASTNodeClass(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1383825910));
			global::CSharpEmitter.LookupTable = ConverterBase.LookupTable;
			ef.SymbolTable = parser.SymbolTable;
			ef.CurrentFileName = InFile;
			ef.Output = parser.Output;
			ef.DefaultNamespace = DefaultNamespace;

			string s1 = DefaultNamespace;
			// True only on an exact match. For example, namespace App and first class MainForm
			// give App.MainForm, which matches a startup name of App.MainForm.
			ef.IsStartupForm = s1 + "." + this.firstClassName == StartupFormName;
			ef.StartupFormName = StartupFormName;

			// An assembly-info file gets no imports and has no catch. A WriteFile failure here
			// propagates after the finally closes the streams, and FileEnded is then not raised.
			if (IsAssembly)
			{
				ef.WriteFile(clm);
				AddVBReference = ef.AddVBReference;
				try
				{
					// Each report entry becomes a statement row linked to this file's module row.
					foreach (string fileEntry in ef.ReportCollection)
						Report.Statements.AddStatementsRow(fileEntry, -1, ModuleRow);
				}
				finally
				{
					ef.Output.Close();
					ef.Output = null;
					inputReader.Close();
					lexer = null;
				}
				fileEnded();
				return;
			}

			foreach (string st in Includes)
				ef.AddImport(st);

			// Errors here are shown and swallowed, so FileEnded still fires when writing fails.
			try
			{
				ef.WriteFile(clm);

				bool addVB = ef.AddVBReference;
				AddVBReference = addVB;

				foreach (string fileEntry in ef.ReportCollection)
					Report.Statements.AddStatementsRow(fileEntry, -1, ModuleRow);
			}
			catch (Exception e6)
			{ MessageBox.Show(e6.Message); }
			finally
			{
				ef.Output.Close();
				ef.Output = null;
				inputReader.Close();
				lexer = null;
			}

			fileEnded();
		}

		private DirectiveLexer lexer;
		private StreamReader inputReader; // InputReader
		/// <summary>
		/// Public and static, so all instances share one filter, and each ConvertCode call replaces
		/// it.
		/// </summary>
		public static Common.TokenStreamHiddenTokenFilter Scanner; // Scanner

		private SignalParser parser; // Parser
		private SignatureDataSet symbolTable; // SymbolTable
		private string currentOutput; // CurrentOutput
		private string firstClassName;
	}
}
