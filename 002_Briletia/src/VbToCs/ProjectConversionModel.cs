/*
 * Converts a VB project stored as XML. The constructor loads the project into a DataSet,
 * ConvertCode removes rows with DeleteRowsRule, and ApplyChanges writes the edited DataSet to
 * OutFile. CreateReport applies ProjectConverter rules, converts each compiled .vb file with its
 * own FileConversionStep, and rewrites paths in the project data to their C# form. FileCount
 * announces how many files will be converted. Each file step's FileBegun and FileEnded events are
 * then forwarded to this object's own subscribers.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Collections.Specialized;

namespace VbToCs
{
	public class ProjectConversionModel: SourceConverter
	{
		private DataSet projectData;
		private ProjectDataSet.VBProjectRow projectRow;
		/// <summary>
		/// Report
		/// </summary>
		private ProjectDataSet report;

		public delegate void FileBeginHandler(string fileName);
		public delegate void FileEndHandler();
		public delegate void FileCountHandler(int count);
		private FileBeginHandler fileBegun;
		private FileEndHandler fileEnded;
		private FileCountHandler fileCount;

		/// <summary>
		/// The project XML is read right away, so an unreadable file fails at construction.
		/// </summary>
		public ProjectConversionModel(string projectFile, string outputPath, ProjectDataSet report, ProjectDataSet.VBProjectRow projectRow) : base(projectFile, outputPath)
		{
			this.report = report;
			this.projectRow = projectRow;
			projectData = new DataSet();
			projectData.ReadXml(projectFile);
		}

		/// <summary>
		/// Compares a settings value with a fixed string; CreateReport fills Physical Path only
		/// when this holds.
		/// </summary>
		private bool UsesPhysicalPaths
		{
			get { return SettingsRow[Common.Lines.StringDecoder.cc381ffa3ede662f("", 645612327)].ToString() == Common.Lines.StringDecoder.cc381ffa3ede662f("", 1298870344); }
		}

		/// <summary>
		/// Reads the first row of another table; CreateReport updates version entries only when
		/// this holds.
		/// </summary>
		public bool isWebApplication
		{
			get { return (projectData.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1695042737)].Rows[0][Common.Lines.StringDecoder.cc381ffa3ede662f("", 248293543)]).ToString() == Common.Lines.StringDecoder.cc381ffa3ede662f("", 329486018); }
		}

		private bool HasMatchingProjectType
		{
			get { return SettingsRow["Project Type"].ToString() == Common.Lines.StringDecoder.cc381ffa3ede662f("", 23936220); }
		}

		/// <summary>
		/// The first row of the settings table, which every settings property reads; an empty table
		/// makes them throw.
		/// </summary>
		private DataRow SettingsRow
		{
			get { return projectData.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1696564035)].Rows[0]; }
		}

		public ProjectDataSet.VBProjectRow ProjectRow
		{
			get { return projectRow; }
			set { projectRow = value; }
		}

		public ProjectDataSet Report
		{
			get { return report; }
			set { report = value; }
		}

		public event FileBeginHandler FileBegun
		{
			add { fileBegun = (FileBeginHandler)Delegate.Combine(fileBegun, value); }
			remove { fileBegun = (FileBeginHandler)Delegate.Remove(fileBegun, value); }
		}

		public event FileEndHandler FileEnded
		{
			add { fileEnded = (FileEndHandler)Delegate.Combine(fileEnded, value); }
			remove { fileEnded = (FileEndHandler)Delegate.Remove(fileEnded, value); }
		}

		public event FileCountHandler FileCount
		{
			add { fileCount = (FileCountHandler)Delegate.Combine(fileCount, value); }
			remove { fileCount = (FileCountHandler)Delegate.Remove(fileCount, value); }
		}

		/// <summary>
		/// Removes rows from projectData by applying DeleteRowsRule.
		/// </summary>
		protected override void ConvertCode()
		{
			new DeleteRowsRule(projectData).ApplyAllRules();
		}
		/// <summary>
		/// C# output goes to OutputPath, and VB sources are read from the folder that holds the
		/// project file.
		/// </summary>
		protected override void CreateReport()
		{
			ProjectConverter fileBatch = new ProjectConverter(projectData);
			fileBatch.CurrentInputLanguage = CurrentInputLanguage;
			fileBatch.OutputCSharpFolder = OutputPath;
			// Directory.GetParent gives the folder containing the project file, which ConvertFiles
			// uses as the base for each RelPath.
			fileBatch.InputVBNETFolder = Directory.GetParent(InputPath).FullName;
			fileBatch.ApplyAllRules();
			ConvertFiles(fileBatch.InputVBNETFolder);

			if (!UsesPhysicalPaths)
				return;

			// This is the table ConvertFiles takes file rows from, whose RelPath by now names the
			// .cs file. Physical Path is set to Location joined with Original Name.
			foreach (DataRow dr in projectData.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 595019254)].Rows)
			{
				string s = Strings.JoinPath(dr["Location"].ToString(), dr["Original Name"].ToString());
				dr.BeginEdit();
				dr["Physical Path"] = s;
				dr.EndEdit();
			}

			if (!isWebApplication)
				return;

			// This is the table the VB reference row is added to. Only rows whose Location ends
			// with a fixed suffix get Version set to the C# form of that location.
			foreach (DataRow dr in projectData.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1470754663)].Rows)
			{
				string s = dr["Location"].ToString();
				if (s.EndsWith(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1967152196)))
				{
					dr.BeginEdit();
					dr["Version"] = CSharpPath(s);
					dr.EndEdit();
				}
			}
		}
		/// <summary>
		/// Converts each VB source file of the project to C# in the output folder and lists it as .cs in the project
		/// </summary>
		/// <param name="folder">Folder of the VB project</param>
		private void ConvertFiles(string folder)
		{
			// Namespaces from the optional Import table, shared by every file step.
			StringCollection includes = new StringCollection();
			if (projectData.Tables["Import"] != null)
				foreach (DataRow import in projectData.Tables["Import"].Rows)
					includes.Add(import["Namespace"].ToString());
			// A missing column gives an empty namespace or startup name rather than an error.
			string rootNamespace = HasColumn(SettingsRow, "RootNamespace") ? SettingsRow["RootNamespace"].ToString() : string.Empty;
			string startupObject = HasColumn(SettingsRow, "StartupObject") ? SettingsRow["StartupObject"].ToString() : string.Empty;
			bool addVBReference = false;
			// The selection fixes the count sent to FileCount before any file starts, though the
			// loop below still visits every row.
			DataRow[] files = projectData.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 595019254)].Select("RelPath LIKE '*.vb' AND BuildAction = 'Compile'");
			fileCount(files.Length);

			foreach (DataRow file in projectData.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 595019254)].Rows)
			{
				string relPath = file["RelPath"].ToString();
				// DependentUpon is rewritten for every row with a .vb parent, including rows that
				// are not converted.
				if (HasColumn(file, "DependentUpon") && file["DependentUpon"].ToString().EndsWith(".vb"))
					file["DependentUpon"] = CSharpPath(file["DependentUpon"].ToString());
				// Select returns the table's own row objects, so IndexOf by reference finds
				// exactly the compiled .vb rows.
				if (Array.IndexOf(files, file) < 0)
					continue;

				// RelPath names a file below the project folder with Windows separators; its .cs goes to the same place below the output folder
				string source = relPath.Replace('\\', Path.DirectorySeparatorChar);
				// For example, RelPath Forms\Main.vb on a platform that uses '/' gives output
				// folder OutputPath/Forms and input folder/Forms/Main.vb. A file at the top level
				// goes straight into OutputPath.
				string outputFolder = Path.Combine(OutputPath, Path.GetDirectoryName(source));
				Directory.CreateDirectory(outputFolder);
				FileConversionStep step = new FileConversionStep(Path.Combine(folder, source), outputFolder);
				step.Includes = includes;
				step.DefaultNamespace = rootNamespace;
				step.StartupFormName = startupObject;
				// Only a file named exactly AssemblyInfo.vb, in any folder, takes the assembly
				// path that skips imports.
				step.IsAssembly = new FileInfo(relPath).Name == "AssemblyInfo.vb";
				step.Report = report;
				// Each file gets its own module row under this project in the report.
				step.ModuleRow = report.VBModule.AddVBModuleRow(projectRow);
				step.FileBegun += new FileConversionStep.FileStartHandler(RaiseFileBegun);
				step.FileEnded += new FileConversionStep.FileFinishHandler(RaiseFileEnded);
				step.RunToCompletion();
				// One file needing the VB runtime is enough for the reference to be added once
				// after the loop.
				addVBReference = addVBReference || step.AddVBReference;
				// From here on, the project entry names the C# file.
				file["RelPath"] = CSharpPath(relPath);
			}

			if (!addVBReference)
				return;
			// the converted code calls the VB runtime
			DataTable references = projectData.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1470754663)];
			DataRow reference = references.NewRow();
			reference["Name"] = "Microsoft.VisualBasic";
			reference["AssemblyName"] = "Microsoft.VisualBasic";
			// Copying References_Id from the first existing row links the new row to the same
			// parent row as the other references when the DataSet is written back as XML.
			if (references.Rows.Count > 0 && HasColumn(reference, "References_Id"))
				reference["References_Id"] = references.Rows[0]["References_Id"];
			references.Rows.Add(reference);
		}

		protected override void ApplyChanges()
		{
			// Writes the edited project data to OutFile, including renamed paths and any added
			// reference.
			projectData.WriteXml(OutFile);
		}

		/// <summary>
		/// Replaces any existing file; File.Delete does nothing when the path is absent.
		/// </summary>
		private void WriteTextFile(string path, string text)
		{
			File.Delete(path);
			StreamWriter sw = File.CreateText(path);
			sw.Write(text);
			sw.Close();
		}

		/// <summary>
		/// Collects each distinct namespace of the assembly's public or nested public exported
		/// types. Any failure ends the scan and returns what was collected so far, which may be
		/// empty; an assembly that cannot be loaded is one such failure.
		/// </summary>
		private StringCollection GetAssemblyNamespaces(string assemblyName)
		{
			StringCollection namespaces = new StringCollection();

			try
			{
				Type[] types;
				Assembly assembly = Assembly.LoadWithPartialName(assemblyName);
				types = assembly.GetExportedTypes();

				foreach (Type type in types)
				{
					if (type.IsPublic || type.IsNestedPublic)
						if (!namespaces.Contains(type.Namespace))
							namespaces.Add(type.Namespace);
				}
			}
			catch
			{}
			return namespaces;
		}
		/// <summary>
		/// Forwards a file step's event, with its file name, to this object's FileBegun
		/// subscribers.
		/// </summary>
		public void RaiseFileBegun(string fileName)
		{
			fileBegun(fileName);
		}

		public void RaiseFileEnded()
		{
			fileEnded();
		}

		/// <summary>
		/// Checks whether the row's table has a column of the given name.
		/// </summary>
		/// <param name="row">Data Row</param>
		/// <param name="expression">String</param>
		/// <returns>boolean</returns>
		private Boolean HasColumn(System.Data.DataRow row, String expression)
		{
			// Names are compared with ==, so the match is exact and case-sensitive, and the loop
			// stops at the first hit.
			Boolean Ret = new Boolean();
			Ret = false;
			foreach (System.Data.DataColumn col in row.Table.Columns)
			{
				if (col.ColumnName == (expression))
				{
					Ret = true;
					break;
				}
			}
			return Ret;
		}
	}
}
