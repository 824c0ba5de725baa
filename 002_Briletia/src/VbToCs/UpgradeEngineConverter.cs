/*
 * Runs a project through the Visual Basic upgrade engine COM component and turns its callbacks
 * into .NET events. CreateReport clears the output directory and calls UpgradeProject.
 * UpgradeProject fills an UpgradePropertyBag with the bag's own defaults plus values that
 * PrepareProperties reads from the project file, passes it and an UpgradeStatus to the engine, and
 * blocks until the engine finishes. UpgradeStatus forwards the engine's status, progress and
 * completion calls to the converter's On methods, which raise FileBegun, UpdateSolutionProgress
 * and FileEnded. FinishConversion restores from backup and turns a failed upgrade into an
 * InvalidOperationException.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Common.Lines;
using Microsoft.VisualBasic.UpgradeEngineInterface;

namespace VbToCs
{
	public class UpgradeEngineConverter: ConverterBase
	{
		public delegate void FileBegunHandler(string fileName);

		private FileBegunHandler fileBegun;
		/// <summary>
		/// The add and remove accessors lock on the instance through
		/// MethodImplOptions.Synchronized, so concurrent subscriptions cannot lose handlers; the
		/// other three events follow the same pattern.
		/// </summary>
		public event FileBegunHandler FileBegun
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				fileBegun = (FileBegunHandler) System.Delegate.Combine(fileBegun, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				fileBegun = (FileBegunHandler) System.Delegate.Remove(fileBegun, value);
			}
		}

		public delegate void FileEndedHandler();

		private FileEndedHandler fileEnded;
		public event FileEndedHandler FileEnded
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				fileEnded = (FileEndedHandler) System.Delegate.Combine(fileEnded, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				fileEnded = (FileEndedHandler) System.Delegate.Remove(fileEnded, value);
			}
		}

		public delegate void FileCountHandler(int count);

		private FileCountHandler fileCount;
		public event FileCountHandler FileCount
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				fileCount = (FileCountHandler) System.Delegate.Combine(fileCount, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				fileCount = (FileCountHandler) System.Delegate.Remove(fileCount, value);
			}
		}

		public delegate void SolutionProgressHandler(int percent);

		private SolutionProgressHandler solutionProgress;
		public event SolutionProgressHandler UpdateSolutionProgress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				solutionProgress = (SolutionProgressHandler) System.Delegate.Combine(solutionProgress, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				solutionProgress = (SolutionProgressHandler) System.Delegate.Remove(solutionProgress, value);
			}
		}

		/// <summary>
		/// Set only by CreateReport; if that never ran, it stays false and FinishConversion throws.
		/// </summary>
		private bool upgraded;

		public UpgradeEngineConverter(string inputPath, string outputPath): base(inputPath, outputPath) { }

		#region Overrides

		protected override void CreateReport()
		{
			this.DeleteOutputDirectory();
			upgraded = UpgradeProject(InputPath, OutputPath);
		}

		/// <summary>
		/// Restores from backup before checking the result, so the restore also happens when the
		/// upgrade failed.
		/// </summary>
		protected override void FinishConversion()
		{
			RestoreFromBackup();
			if (!upgraded)
				throw new InvalidOperationException("The upgrade engine could not upgrade " + InputPath);
		}
		#endregion

		
		#region Private Methods
		/// <summary>
		/// Scans forward from the reader's current position for a line that starts with a fixed
		/// prefix and contains text, ignoring case on the text.
		/// </summary>
		private bool FindLine(StreamReader reader, string text)
		{
			try
			{
				string upperText = text.ToUpper(CultureInfo.InvariantCulture);
				string line;
				do
				{
					// At end of stream, ReadLine returns null and ToUpper throws, which the catch
					// turns into false. Every line examined is consumed from the caller's reader.
					line = reader.ReadLine().ToUpper(CultureInfo.InvariantCulture);
				}
				while (! line.StartsWith(string.Intern(StringDecoder.cc381ffa3ede662f("", 1416114926))) || line.IndexOf(upperText) <= -1);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Get a folder name derived from the given name that is neither a known
		/// account name nor an existing folder in the given directory.
		/// </summary>
		/// <param name="directory"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		private string GetUniqueFolderName(string directory, string name)
		{
			// Example: if the suffixed name is taken, the loop tries the same prefix followed by
			// 1, 2 and so on until one is free.
			string prefix = name + string.Intern(StringDecoder.cc381ffa3ede662f("", 1462967612));
			string candidate = prefix;
			ArrayList existing = DirectoryHelper.ListUsers(string.Intern(StringDecoder.cc381ffa3ede662f("", 1316851218)));
			int index = 0;
			// Only the candidate is upper-cased, so it matches an entry in the account list only
			// if that entry is stored upper-case.
			while (existing.IndexOf(candidate.ToUpper(CultureInfo.InvariantCulture)) != -1 || Directory.Exists(Path.Combine(directory, candidate)))
			{
				index++;
				candidate = prefix + index.ToString();
			}
			return candidate;
		}
		#endregion

		
		#region Private Methods
		/// <summary>
		/// Fills the bag with the project path, project name, output directory, file name and a
		/// project-kind value. Returns false when the project's first line is not one of the four
		/// recognised forms.
		/// </summary>
		private bool PrepareProperties(string projectFile, UpgradePropertyBag properties)
		{
			#region Variables Declaration
			FileStream stream;
			StreamReader reader;
			string line;
			StreamReader nameReader;
			string outputParent;
			string fileName;
			char[] invalidChars;
			char replacement;
			int counter;
			string baseDir;
			string outputDir;
			string firstLine;
			string projectName = null;
			string folderName;
			#endregion
			properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 1149262672)), projectFile);
			stream = new FileStream(projectFile, FileMode.Open, FileAccess.Read);
			line = "";
			// Encoding.Default reads with the system ANSI code page. Closing the reader also
			// closes the stream.
			nameReader = new StreamReader(stream, Encoding.Default);
			while (line != null && ! line.StartsWith(string.Intern(StringDecoder.cc381ffa3ede662f("", 1488046523))))
				line = nameReader.ReadLine();
			nameReader.Close();
			stream.Close();
			// A null line means the scan reached end of file, so the file name stands in as the
			// project name.
			if (line == null)
				projectName = Path.GetFileNameWithoutExtension(projectFile);
			else
			{
				// Drops the first six characters of the matched line, then one trailing character
				// if it matches a fixed suffix.
				projectName = line.Substring(6);
				if (projectName.EndsWith(string.Intern(StringDecoder.cc381ffa3ede662f("", 211117961))))
					projectName = projectName.Substring(0, projectName.Length - 1);
			}
			outputParent = Path.GetDirectoryName(Path.GetFullPath(projectFile));
			// Removes every trailing occurrence of a fixed string, so the concatenations below
			// start from a bare path.
			while (outputParent.EndsWith(string.Intern(StringDecoder.cc381ffa3ede662f("", 380115986))))
				outputParent = outputParent.Substring(0, outputParent.Length - 1);
			fileName = Path.GetFileNameWithoutExtension(projectFile);
			invalidChars = Path.InvalidPathChars;
			replacement = '_';
			// Example: "My|Proj" becomes "My_Proj"; both names are cleaned the same way.
			for (int i = 0; i < invalidChars.Length; i++)
			{
				fileName = fileName.Replace(invalidChars[i], replacement);
				projectName = projectName.Replace(invalidChars[i], replacement);
			}
			counter = 0;
			baseDir = outputParent + string.Intern(StringDecoder.cc381ffa3ede662f("", 1592974822)) + projectName + string.Intern(StringDecoder.cc381ffa3ede662f("", 1375058450));
			outputDir = baseDir;
			// If baseDir exists, baseDir1, baseDir2 and so on are tried until one is free. The
			// directory is only named here, not created.
			while (Directory.Exists(outputDir))
			{
				counter++;
				outputDir = baseDir + counter.ToString();
			}
			properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 674383507)), outputDir);
			properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 254083429)), fileName + string.Intern(StringDecoder.cc381ffa3ede662f("", 157376990)));
			// Reopens the file because the first reader was closed after the name scan.
			stream = new FileStream(projectFile, FileMode.Open, FileAccess.Read);
			reader = new StreamReader(stream);
			firstLine = reader.ReadLine();
			if (firstLine == string.Intern(StringDecoder.cc381ffa3ede662f("", 741768676)))
			{
				properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 1366592633)), 2);
				// FindLine continues from the second line. If it finds a match, an exception is
				// thrown unless the account check succeeds, and UpgradeProject's catch turns that
				// exception into false.
				if (FindLine(reader, string.Intern(StringDecoder.cc381ffa3ede662f("", 593357578))))
				{
					if (! DirectoryHelper.IsAccountDisabled(string.Intern(StringDecoder.cc381ffa3ede662f("", 732437136))))
						throw new Exception(string.Intern(StringDecoder.cc381ffa3ede662f("", 904875659)));
					properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 381445945)), string.Intern(StringDecoder.cc381ffa3ede662f("", 713337780)));
					folderName = GetUniqueFolderName(outputParent, projectName);
					properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 1895528216)), folderName);
					properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 2070396052)), outputParent + string.Intern(StringDecoder.cc381ffa3ede662f("", 927419418)) + folderName);
				}
			}
			else if (firstLine == string.Intern(StringDecoder.cc381ffa3ede662f("", 2115331773)))
				properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 387165816)), 1);
			else if (firstLine == string.Intern(StringDecoder.cc381ffa3ede662f("", 326197079)))
				properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 890927724)), 0);
			else if (firstLine == string.Intern(StringDecoder.cc381ffa3ede662f("", 1285718098)))
				properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 569157948)), 2);
			else
				return false;
			reader.Close();
			stream.Close();
			return true;
		}

		/// <summary>
		/// Returns true only when every step up to the end of Wait completes without throwing; any
		/// exception, including those from PrepareProperties, gives false.
		/// </summary>
		private bool UpgradeProject(string inputPath, string outputPath)
		{
			#region Variables Declaration
			VBUpgradeEngine engine = new VBUpgradeEngineClass();
			UpgradePropertyBag properties = new UpgradePropertyBag();
			bool result;
			#endregion
			try
			{
				if (!PrepareProperties(inputPath, properties))
					return false;
				// A non-blank outputPath replaces the output directory value that
				// PrepareProperties chose.
				if (outputPath.Trim().Length > 0)
					properties.SetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 1449582839)), outputPath);
				// GetValue calls ToString on the stored value, so a missing key throws
				// NullReferenceException and ends in the catch.
				string upgradeDirectory = properties.GetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 115461241)));
				string upgradeName = properties.GetValue(string.Intern(StringDecoder.cc381ffa3ede662f("", 115285134)));
				UpgradeStatus status = new UpgradeStatus(this);
				((IVBUpgradeEngine) engine).UpgradeProject(inputPath, upgradeDirectory, upgradeName, (IVBUpgradePropertyBag) properties, (IVBUpgradeStatus) status, string.Intern(StringDecoder.cc381ffa3ede662f("", 1339026692)));
				((IVBUpgradeEngine) engine).Wait();
				ConverterBase.SymbolBase.ProjectFileStem = Path.GetFileNameWithoutExtension(upgradeName);
				result = true;
			}
			catch (Exception)
			{
				result = false;
			} 
			finally
			{
				// Releases the runtime-callable wrapper at once instead of leaving it to
				// finalization, on success and failure alike.
				if (Marshal.IsComObject(engine))
					Marshal.ReleaseComObject(engine);
			}
			return result;
		}
		#endregion

		#region Event Invocation
		/// <summary>
		/// Each of these methods invokes its delegate directly. With no subscriber the field is
		/// null and the call throws NullReferenceException, so handlers must be attached before the
		/// engine runs.
		/// </summary>
		public void OnFileBegun(string fileName)
		{
			fileBegun(fileName);
		}

		public void OnFileEnded()
		{
			fileEnded();
		}

		public void OnFileCount(int count)
		{
			fileCount(count);
		}

		public void OnUpdateSolutionProgress(int percent)
		{
			solutionProgress(percent);
		}
		#endregion
	}

	/// <summary>
	/// A case-sensitive Hashtable that serves as the property bag the upgrade engine reads and
	/// writes by key.
	/// </summary>
	internal class UpgradePropertyBag: IVBUpgradePropertyBag
	{

		public UpgradePropertyBag()
			: base()
		{
			// Seeds twenty defaults, including the process id, the installed UI culture's LCID, an
			// environment variable and the current time as text. Hashtable.Add throws on a
			// duplicate key, so these keys must be distinct.
			values = new Hashtable();
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 1082851626)), string.Intern(StringDecoder.cc381ffa3ede662f("", 167588546)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 1391874260)), Process.GetCurrentProcess().Id);
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 693757698)), string.Intern(StringDecoder.cc381ffa3ede662f("", 935954770)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 740273323)), CultureInfo.InstalledUICulture.LCID);
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 2014475238)), Environment.GetEnvironmentVariable(string.Intern(StringDecoder.cc381ffa3ede662f("", 1009540674))));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 1562514945)), string.Intern(StringDecoder.cc381ffa3ede662f("", 127089836)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 773792286)), DateTime.Now.ToString());
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 525187202)), 0);
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 271704575)), string.Intern(StringDecoder.cc381ffa3ede662f("", 210911945)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 151026056)), string.Intern(StringDecoder.cc381ffa3ede662f("", 322872674)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 285936291)), string.Intern(StringDecoder.cc381ffa3ede662f("", 2006041779)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 27569097)), string.Intern(StringDecoder.cc381ffa3ede662f("", 947722704)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 464264769)), string.Intern(StringDecoder.cc381ffa3ede662f("", 465484068)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 195058985)), 0);
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 1958611072)), false);
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 1324036524)), string.Intern(StringDecoder.cc381ffa3ede662f("", 794151022)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 130662932)), string.Intern(StringDecoder.cc381ffa3ede662f("", 1409424220)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 252015788)), 0);
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 947362495)), string.Intern(StringDecoder.cc381ffa3ede662f("", 76188106)));
			values.Add(string.Intern(StringDecoder.cc381ffa3ede662f("", 567902151)), 1);
		}

		/// <summary>
		/// Throws NullReferenceException for a missing key, because the indexer returns null.
		/// </summary>
		public string GetValue(string key)
		{
			return this.values[key].ToString();
		}

		/// <summary>
		/// A missing key yields null; errorLog is not used.
		/// </summary>
		public void Read(string key, ref object value, IErrorLog errorLog)
		{
			value = values[key];
		}

		/// <summary>
		/// Inserts or replaces, exactly like SetValue, so the engine can overwrite any default.
		/// </summary>
		public void Write(string key, ref object value)
		{
			if (this.values.ContainsKey(key))
				this.values[key] = value;
			else
				this.values.Add(key, value);
		}

		public void SetValue(string key, object value)
		{
			if (this.values.ContainsKey(key))
				this.values[key] = value;
			else
				this.values.Add(key, value);
		}
		private Hashtable values;
	}

	/// <summary>
	/// Adapts the engine's status callbacks to the converter's events. converter must be an
	/// UpgradeEngineConverter, or every forwarding call throws InvalidCastException.
	/// </summary>
	internal class UpgradeStatus: IVBUpgradeStatus
	{
		public UpgradeStatus(ConverterBase converter)
		{
			this.converter = converter;
		}

		/// <summary>
		/// Notifications and cancellations are ignored, so neither of them affects the result that
		/// UpgradeProject returns.
		/// </summary>
		public void Notify(string message)
		{
		}

		/// <summary>
		/// Each status string is raised as a FileBegun event.
		/// </summary>
		public void UpdateStatus(string status)
		{
			((UpgradeEngineConverter) converter).OnFileBegun(status);
		}

		/// <summary>
		/// The cast truncates, so a progress of 42.7 is reported as 42.
		/// </summary>
		public void UpdateTotalProgress(float progress)
		{
			((UpgradeEngineConverter) converter).OnUpdateSolutionProgress((int) progress);
		}

		public void UpgradeCancelled(string reason)
		{
		}

		/// <summary>
		/// Completion raises FileEnded and drops the project and log file paths.
		/// </summary>
		public void UpgradeComplete(string projectFile, string logFile)
		{
			((UpgradeEngineConverter) converter).OnFileEnded();
		}
		private ConverterBase converter;
	}
}
