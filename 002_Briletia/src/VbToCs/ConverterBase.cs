using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Collections;
using System.Collections.Specialized;

namespace VbToCs
{
    /// <summary>
    /// Base conversion class
    /// </summary>
    public abstract class ConverterBase
    {
        public enum InputLanguage
        {
            VisualBasic = 0,
            CSharp = 1
        }

        #region Constants

        public const string ReportFileName = @"ConversionReport.htm";
        protected const string BackupDirName = @"BackupDir";
        protected const string AllFilesPattern = "*.*";

        /// <summary>
        /// HybridDictionary lookup table (Method Name is key)
        /// </summary>
        private static HybridDictionary __LookupTable = null;
        /// <summary>
        /// HybridDictionary lookup table (Member Name is key)
        /// </summary>
        private static HybridDictionary __ImportLookupTable = null;

        #endregion

        #region Private Members

        /// <summary>
        /// Represents the conversion stage that is being done
        /// </summary>
        protected int stage = 0;
        /// <summary>
        /// Represents the location of the VB6 input files
        /// </summary>
        private string _InputPath;
        /// <summary>
        /// Represents the location of the generated C# output files
        /// </summary>
        private string _OutputPath;
        /// <summary>
        /// Represents the intermediate location
        /// </summary>
        private string _IntermediatePath;

        #endregion

        #region Protected Members

        protected string InputPath
        {
            get { return this._InputPath; }
            set { this._InputPath = value; }
        }

        protected string OutputPath
        {
            get { return this._OutputPath; }
            set { this._OutputPath = value; }
        }

        protected string IntermediatePath
        {
            get { return this._IntermediatePath; }
            set { this._IntermediatePath = value; }
        }
        #endregion

        /// <summary>
        /// Loaded libraries
        /// </summary>
        private static ArrayList m_Assemblys = new ArrayList();

        /// <summary>
        /// Loaded libraries
        /// </summary>
        private static ArrayList m_Assembly = new ArrayList();

        public static ArrayList AssemblyList
        {
            get { return m_Assembly; }
        }

        public static ArrayList Assemblys
        {
            get { return m_Assemblys; }
        }

        /// <summary>
        /// Current line index in VBLines
        /// </summary>
        public static int CurrentLine
        {
            get { return currentLine; }
            set { currentLine = value; }
        }

        /// <summary>
        /// Procedure row matching the current procedure
        /// </summary>
        private static FormsDataSet.ProceduresRow CurrentSub
        {
            get
            {
                FormsDataSet.ProceduresRow result = null;

                string currentSubOrFunction = database.Symbols[0].CurrentProcedure;
                DataRow[] CurrentSubs = database.Procedures.Select(@"Name='" + currentSubOrFunction + @"'");
                if (CurrentSubs != null && (CurrentSubs.Length > 0))
                {
                    result = (FormsDataSet.ProceduresRow)CurrentSubs[0];
                }

                return result;
            }
        }

        /// <summary>
        /// Represents the conversion stage that is being done
        /// </summary>
        private int Stage
        {
            get { return this.stage; }
            set { this.stage = value; }
        }

        /// <summary>
        /// Represents the type of language that is being converted from
        /// </summary>
        public InputLanguage CurrentInputLanguage
        {
            get { return this._CurrentInputLanguage; }
            set { this._CurrentInputLanguage = value; }
        }

        /// <summary>
        /// Allow to know if the VB6 code make reference to an enum.
        /// If yes then no Symbole table will be done 
        /// </summary>
        private static bool m_IsInEnum = false;

        /// <summary>
        /// Allow to know if the VB6 code make reference to an enum.
        /// If yes then no Symbole table will be done 
        /// </summary>
        public static bool IsInEnum
        {
            get { return m_IsInEnum; }
            set { m_IsInEnum = value; }
        }

        /// <summary>
        /// Flags stored by name
        /// </summary>
        private static ListDictionary _Flags = new ListDictionary();

        /// <summary>
        /// Represents the type of language that is being converted from
        /// </summary>
        private InputLanguage _CurrentInputLanguage = InputLanguage.VisualBasic;
        /// <summary>
        /// HybridDictionary lookup table (Method Name is key)
        /// </summary>
        public static HybridDictionary LookupTable
        {
            get { return __LookupTable; }
        }

        /// <summary>
        /// HybridDictionary lookup table (Member Name is key)
        /// </summary>
        public static HybridDictionary ImportLookupTable
        {
            get { return __ImportLookupTable; }
        }

        internal static FormsDataSet database = null;

        /// <summary>
        /// Current SymbolBase
        /// </summary>
        public static FormsDataSet.SymbolsRow SymbolBase
        {
            get { return database.Symbols[0]; }
        }

        private static int currentLine = 0;

        /// <summary>
        /// Add an event hook for the ProgressEvent
        /// </summary>
        public event ProgressUpdateEvent ProgressEvent;

        #region Constructors

        public ConverterBase(string strInputPath, string strOutputPath)
        {
            this.stage = 0;
            this.InputPath = string.Empty;
            this.OutputPath = string.Empty;
            this.IntermediatePath = string.Empty;
            this.CurrentInputLanguage = InputLanguage.VisualBasic;

            this.InputPath = strInputPath;
            this.OutputPath = strOutputPath;
            this.Stage = 1;

            this.InitSymbols();

            if (__LookupTable == null)
            {
                this.LoadLookupTable();
            }
        }
        #endregion

        #region Core Methods

        private bool RunStage()
        {
            bool bMore = true;
            switch (this.Stage)
            {
                case 0:
                    throw new InvalidOperationException(@"ConversionStyle not set");
                case 1:
                    this.PrepareFiles();
                    break;
                case 2:
                    this.ConvertCode();
                    break;
                case 3:
                    this.CreateReport();
                    break;
                case 4:
                    this.ApplyChanges();
                    break;
                case 5:
                    this.ValidateOutput();
                    break;
                case 6:
                    this.FinishConversion();
                    bMore = false;
                    break;
            }
            Stage++;

            return bMore;
        }

        /// <summary>
        /// Prepare the files
        /// </summary>
        protected virtual void PrepareFiles()
        {

        }

        /// <summary>
        /// Convert the code
        /// </summary>
        protected virtual void ConvertCode()
        {

        }

        /// <summary>
        /// Create the report
        /// </summary>
        protected virtual void CreateReport()
        {
        }

        /// <summary>
        /// Finish the conversion
        /// </summary>
        protected virtual void FinishConversion()
        {

        }

        /// <summary>
        /// Validate the output
        /// </summary>
        protected virtual void ValidateOutput()
        {

        }

        /// <summary>
        /// Apply the changes
        /// </summary>
        protected virtual void ApplyChanges()
        {

        }

        /// <summary>
        /// Cleans directories where output goes
        /// </summary>
        protected void DeleteOutputDirectory()
        {
            this.DeleteDirectory(this.OutputPath);
        }

        /// <summary>
        /// Ensures that the upgrade directory is clean
        /// </summary>
        /// <param name="DirectoryToClean">Directory</param>
        protected void DeleteDirectory(string DirectoryToClean)
        {
            if ((new FileInfo(DirectoryToClean)).Extension == String.Empty && Directory.Exists(DirectoryToClean))
            {
                Directory.Delete(DirectoryToClean, true);
            }
        }

        /// <summary>
        /// Runs every stage of the conversion
        /// </summary>
        public void RunToCompletion()
        {
            while (RunStage()) ;
        }

        ///<summary>
        /// Initializes the symbols
        ///</summary>
        private void InitSymbols()
        {
            if (database == null)
            {
                database = new FormsDataSet();
                database.Symbols.AddSymbolsRowWithValues(string.Empty,
                                                           string.Empty,
                                                           string.Empty,
                                                           string.Empty,
                                                           string.Empty,
                                                           string.Empty,
                                                           string.Empty,
                                                           string.Empty);
            }
        }
        #endregion

        #region Helper Methods

        ///<summary>
        /// Adds a row to the given DataTable
        ///</summary>
        public static void AppendTableRow(DataTable symbols, object val)
        {
            string eventName = symbols.TableName;
            if (eventName == @"Symbols")
            {
                database.Forms.AddNewFormRow((string)val, SymbolBase);
            }
            else
            {
                symbols.Rows.Add(new object[] { val, SymbolBase["UniqueId"] });
            }
            database.AcceptChanges();
        }

        public static void ClearAllTables()
        {
            database.Import.Clear();
            database.File.Clear();
            database.FormsControlEvents.Clear();
            database.Controls.Clear();
            database.UserControls.Clear();
            database.Forms.Clear();
            database.InsertionLines.Clear();
        }

        ///<summary>
        /// Marks the current line to not be output
        ///</summary>
        public static void AddDeletionLine()
        {
            database.DeletionLines.Rows.Add(new object[] { CurrentLine, SymbolBase["UniqueId"] });
            database.DeletionLines.AcceptChanges();
        }

        /// <summary>
        /// Sets a value in the symbols row
        /// </summary>
        public static void SetSymbolValue(string sName, string sValue)
        {
            database.Symbols[0][@"SymbolPrefix" + sName] = sValue;
        }

        /// <summary>
        /// Sets the project and backup directories
        /// </summary>
        public static void SetDirectories(string sVBPDirectory, string sBackupDirectory)
        {
            database.Symbols[0].VBPDirectory = sVBPDirectory;
            database.Symbols[0].BackupDirectory = sBackupDirectory;
        }

        ///<summary>
        /// Copies all files of a directory into another one
        ///</summary>
        protected void CopyBackupFiles(string sSource, string sDestination)
        {
            string[] allFilesArray = Directory.GetFiles(sSource, AllFilesPattern);
            foreach (string sFilePath in allFilesArray)
            {
                string sSourceFile = sDestination;
                FileInfo sourceFileInfo = new FileInfo(sFilePath);

                string sOutputFile = Strings.JoinPath(sSourceFile, sourceFileInfo.Name);

                try
                {
                    File.Delete(sOutputFile);
                    File.Copy(sFilePath, sOutputFile);
                }
                catch { }
            }
        }

        /// <summary>
        /// Restores the files from the backup directory
        /// </summary>
        protected void RestoreFromBackup()
        {
            CopyBackupFiles(database.Symbols[0].BackupDirectory, database.Symbols[0].VBPDirectory);
        }

        ///<summary>
        /// Adds a value to the InsertionLines of the location which the next line should be added
        ///</summary>
        public static void InsertLineAfterCurrent(string strData)
        {
            InsertLineNumber(CurrentLine + 1, strData);
        }

        /// <summary>
        /// Adds a value to the InsertionLines at the given line
        /// </summary>
        private static void InsertLineNumber(int iLineNumber, string strData)
        {
            int Count = database.InsertionLines.Select(@"LineNumber=" + iLineNumber).Length;
            database.InsertionLines.Rows.Add(new object[] { iLineNumber, Count, strData, SymbolBase["UniqueId"] });
            database.InsertionLines.AcceptChanges();
        }

        /// <summary>
        /// Insert an import
        /// </summary>
        /// <param name="Namespace">Namespace to add</param>
        public static void AddImport(string Namespace)
        {
            if (database.Import.Select(@"Namespace='" + Namespace + @"'").Length == 0)
            {
                database.Import.AddNamespaceRow(Namespace, SymbolBase);
            }
        }

        /// <summary>
        /// Insert a line at the current line
        /// </summary>
        /// <param name="sString">Code line to add</param>
        public static void InsertLineAtCurrent(string sString)
        {
            InsertLineNumber(CurrentLine, sString);
        }

        protected virtual void RaiseProgress(int iPercentage)
        {
            if (ProgressEvent != null)
            {
                ProgressEvent(iPercentage);
            }
        }

        /// <summary>
        /// Determine whether a string is composed solely of numbers.
        /// </summary>
        /// <param name="inputString">Input to be tested for numerical values</param>
        /// <returns>True or false</returns>
        public static bool IsNumeric(string inputString)
        {
            int l = inputString.Length;
            bool numeric = (l > 0);
            for (int i = 0; i < l; ++i)
            {
                if (!Char.IsDigit(inputString, i))
                {
                    numeric = false;
                    break;
                }
            }
            return numeric;
        }

        /// <summary>
        /// Return the local symbol row for a variable name
        /// </summary>
        /// <param name="strVariableName">strVariableName</param>
        /// <returns>DataRow corrisponding to the variable name</returns>
        public static FormsDataSet.LocalDeclarationRow FindLocalSymbol(string strVariableName)
        {
            FormsDataSet.LocalDeclarationRow Label = null;

            FormsDataSet.LocalDeclarationRow[] Result = CurrentSub.GetProcedureParameterRows();
            foreach (FormsDataSet.LocalDeclarationRow CurrentVariable in Result)
            {
                if (CurrentVariable.localSymbolName == strVariableName)
                {
                    Label = CurrentVariable;
                    break;
                }
            }
            return Label;
        }

        /// <summary>
        /// Adds a local declaration to the current procedure
        /// </summary>
        /// <param name="strVariableName">strVariableName</param>
        /// <param name="strVariableType">strVariableType</param>
        public static void AddLocalDeclaration(string strVariableName, string strVariableType)
        {
            database.localDeclarations.AddLocalDeclaration(strVariableName, strVariableType, string.Empty, CurrentLine, CurrentSub);
        }

        /// <summary>
        /// Adds a With statement to the current procedure
        /// </summary>
        /// <param name="strVariable">strVariable</param>
        public static void AddWithStatement(string strVariable)
        {
            database.With_Statements.NewStatementRowWith(strVariable, CurrentLine + 1, 0, CurrentSub);
        }

        /// <summary>
        /// Mark the end line of the last With statement of the current method
        /// </summary>
        public static void SetProcedureEndLine()
        {
            FormsDataSet.ProcedureCallRow[] currentMethodVariables = CurrentSub.GetProcedureCallRows();
            if (currentMethodVariables != null && currentMethodVariables.Length > 0)
            {
                FormsDataSet.ProcedureCallRow currentRow = currentMethodVariables[currentMethodVariables.Length - 1];
                currentRow.BeginEdit();
                currentRow.EndLine = CurrentLine - 1;
                currentRow.EndEdit();
            }
        }

        /// <summary>
        /// Return the With variable that encloses a line
        /// </summary>
        /// <param name="iStartLine">iStartLine</param>
        /// <returns>Variable of the enclosing With statement</returns>
        public static string GetWithVariable(int iStartLine)
        {
            string parentVariable = string.Empty;
            string sStartLine = iStartLine.ToString();

            DataRow[] WithStatementFound;
            FormsDataSet.PriceTable With_StatementsDataTable = database.With_Statements;

            WithStatementFound = With_StatementsDataTable.Select(sStartLine + ">StartLine and " + sStartLine + "<EndLine", "StartLine DESC");
            if (WithStatementFound != null && WithStatementFound.Length > 0)
            {
                FormsDataSet.ProcedureCallRow With = (FormsDataSet.ProcedureCallRow)WithStatementFound[0];
                parentVariable = With.WithVariable;
            }
            return parentVariable;
        }

        /// <summary>
        /// Return the replacement type of the variable declared at a line
        /// </summary>
        public static string GetLocalReplacementType(int iStartLine)
        {
            string variableName;
            DataRow[] localList;
            variableName = string.Empty;
            string sStartLine = iStartLine.ToString();

            localList = database.localDeclarations.Select(@"StartLine=" + sStartLine);
            if (localList != null && localList.Length == 1)
            {
                FormsDataSet.LocalDeclarationRow wrappedVariable = (FormsDataSet.LocalDeclarationRow)localList[localList.Length - 1];
                if (wrappedVariable.localReplacementSymbolType != string.Empty)
                {
                    variableName = wrappedVariable.localReplacementSymbolType;
                }
            }

            return variableName;
        }

        ///<summary>
        /// Return the type of a variable from it's start line
        ///</summary>
        public static string GetLocalSymbolType(int iStartLine)
        {
            string variableName;
            DataRow[] localList;
            variableName = string.Empty;
            string sStartLine = iStartLine.ToString();
            FormsDataSet.LocalDeclarationDataTable localDeclarations = database.localDeclarations;

            localList = localDeclarations.Select(@"StartLine=" + sStartLine);
            if (localList != null && localList.Length == 1)
            {
                FormsDataSet.LocalDeclarationRow wrappedVariable = (FormsDataSet.LocalDeclarationRow)localList[localList.Length - 1];
                if (wrappedVariable.localSymbolType != string.Empty)
                {
                    variableName = wrappedVariable.localSymbolType;
                }
            }
            return variableName;
        }

        ///<summary>
        /// Sets that the procedure being processed is checked for recursion
        ///</summary>
        public static void EnableRecursiveCheck()
        {
            CurrentSub.CheckForRecursive = true;
        }

        ///<summary>
        /// Sets that the procedure being processed is not checked for recursion
        ///</summary>
        public static void DisableRecursiveCheck()
        {
            CurrentSub.CheckForRecursive = false;
        }

        ///<summary>
        /// Stores a boolean flag
        ///</summary>
        public static void SetFlag(string sEventName, object oVal)
        {
            bool bVal;
            bVal = EvaluateB(oVal);

            bool exists = false;
            foreach (object key in _Flags.Keys)
            {
                if (((string)key) == sEventName)
                {
                    exists = true;
                    break;
                }
            }

            if (exists)
            {
                _Flags[sEventName] = bVal;
                return;
            }

            _Flags.Add(sEventName, bVal);
        }

        ///<summary>
        /// Stores an integer flag
        ///</summary>
        public static void SetIntegerFlag(string sEventName, object oVal)
        {
            int iVal;
            iVal = EvaluateI(oVal);

            bool exists = false;
            foreach (object key in _Flags.Keys)
            {
                if (((string)key) == sEventName)
                {
                    exists = true;
                    break;
                }
            }

            if (exists)
            {
                _Flags[sEventName] = iVal;
                return;
            }

            _Flags.Add(sEventName, iVal);
        }

        private static bool EvaluateB(object oOper)
        {
            bool returnValue = false;

            if (oOper != null && oOper.ToString() != @"Nothing")
            {
                returnValue = true;
            }

            return returnValue;
        }

        private static int EvaluateI(object oOper)
        {
            int returnValue = 0;

            if (oOper != null)
            {
                returnValue = int.Parse(oOper.ToString());
            }

            return returnValue;
        }

        public static bool GetFlag(string sLabel)
        {
            bool bVal;
            bVal = false;

            try
            {
                if ((bool)_Flags[sLabel])
                {
                    bVal = true;
                }
            }
            catch { }

            return bVal;
        }

        public static int GetIntegerFlag(string sLabel)
        {
            int iVal;
            iVal = 0;

            try
            {
                if ((int)_Flags[sLabel] != 0)
                {
                    iVal = (int)_Flags[sLabel];
                }
            }
            catch { }

            return iVal;
        }

        /// <summary>
        /// Adds a code line at the current line
        /// </summary>
        /// <param name="sLabel">The code line</param>
        public static void InsertCurrentLineRaw(string sLabel)
        {
            InsertLineNumber(CurrentLine, sLabel);
        }

        /// <summary>
        /// Removes the first insertion made at the current line
        /// </summary>
        public static void RemoveInsertionAtCurrent()
        {
            foreach (FormsDataSet.InsertionLinesRow insertionLine in database.InsertionLines.Rows)
            {
                if (insertionLine.LineNumber == CurrentLine)
                {
                    database.InsertionLines.Rows.Remove(insertionLine);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the Symbol type for a particular Symbol name
        /// </summary>
        /// <param name="oSymbolName">Symbol Name</param>
        /// <returns>Symbole type</returns>
        public static string GetLocalSymbolTypeByName(string oSymbolName)
        {
            string result = string.Empty;

            result = FindLocalSymbol(oSymbolName)?.localSymbolType ?? string.Empty;

            return result;
        }

        /// <summary>
        /// Trigger to handle Errors
        /// </summary>
        /// <param name="ex">Caught Exception to handle</param>
        public static void HandleError(Exception ex)
        {
        }

        public void PrepareRun()
        {

        }

        /// <summary>
        /// Builds the import lookup table from the listed libraries
        /// </summary>
        public void LoadImportLookup()
        {
            if (__ImportLookupTable == null)
            {
                __ImportLookupTable = new HybridDictionary(true);
                for (int i = 0; i < m_Assemblys.Count; i++)
                {
                    LoadAssembly(m_Assemblys[i].ToString());
                }
            }
        }

        /// <summary>
        /// Loads a library and records its constructors, methods and properties
        /// </summary>
        /// <param name="sAssemblyName">Library name</param>
        public void LoadAssembly(string sAssemblyName)
        {
            Assembly loadedAssembly = Assembly.LoadWithPartialName(sAssemblyName);
            if (loadedAssembly == null)
            {
                return;
            }

            if (AssemblyList.IndexOf(loadedAssembly) < 0)
            {
                AssemblyList.Add(loadedAssembly);
            }

            foreach (Type exportedType in loadedAssembly.GetExportedTypes())
            {
                foreach (ConstructorInfo constructor in exportedType.GetConstructors())
                {
                    if (constructor.DeclaringType.Name == exportedType.Name)
                    {
                        string constructorName = exportedType.Name;
                        if (__ImportLookupTable.Contains(constructorName))
                        {
                            ((OverloadGroup)__ImportLookupTable[constructorName]).AddOverload(new MemberInfoRecord(exportedType, constructor));
                        }
                        else
                        {
                            __ImportLookupTable.Add(constructorName, new OverloadGroup(constructor, exportedType));
                        }
                    }
                }

                foreach (MethodInfo method in exportedType.GetMethods())
                {
                    if (method.DeclaringType.Name == exportedType.Name)
                    {
                        string methodName = method.Name;
                        if (__ImportLookupTable.Contains(methodName))
                        {
                            ((OverloadGroup)__ImportLookupTable[methodName]).AddOverload(new MemberInfoRecord(exportedType, method));
                        }
                        else
                        {
                            __ImportLookupTable.Add(methodName, new OverloadGroup(method, exportedType));
                        }
                    }
                }

                foreach (PropertyInfo property in exportedType.GetProperties())
                {
                    if (property.DeclaringType.Name == exportedType.Name)
                    {
                        string propertyName = property.Name;
                        if (__ImportLookupTable.Contains(propertyName))
                        {
                            ((OverloadGroup)__ImportLookupTable[propertyName]).AddOverload(new MemberInfoRecord(exportedType, property));
                        }
                        else
                        {
                            __ImportLookupTable.Add(propertyName, new OverloadGroup(property, exportedType));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the method lookup table
        /// </summary>
        public void LoadLookupTable()
        {
            Assembly lookupAssembly = Assembly.LoadWithPartialName(@"LookupAssembly");
            __LookupTable = new HybridDictionary(true);

            foreach (Type exportedType in lookupAssembly.GetExportedTypes())
            {
                if (exportedType.Namespace == @"LookupNamespace")
                {
                    foreach (MethodInfo method in exportedType.GetMethods())
                    {
                        if (method.DeclaringType.Name == exportedType.Name)
                        {
                            string methodName = method.Name;
                            if (__LookupTable.Contains(methodName))
                            {
                                ((OverloadGroup)__LookupTable[methodName]).AddOverload(new MemberInfoRecord(exportedType, method));
                            }
                            else
                            {
                                __LookupTable.Add(methodName, new OverloadGroup(method, exportedType));
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Handler of the ProgressEvent (percentage done)
    /// </summary>
    public delegate void ProgressUpdateEvent(int iPercentage);
}
