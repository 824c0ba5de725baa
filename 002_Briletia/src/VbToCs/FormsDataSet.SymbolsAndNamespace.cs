#pragma warning disable 1591

namespace VbToCs {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FormsDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SymbolsRow : global::System.Data.DataRow {
            /// <summary>
            /// Reads the cached BackupDirectory column of the owning CaseTable. A DBNull value
            /// fails the string cast, and that InvalidCastException is rethrown as
            /// StrongTypingException with the original as inner exception. Callers should test
            /// IsBackupDirectoryNull first.
            /// </summary>
            public string BackupDirectory {
                get {
                    try {
                        return ((string)(this[this.symbolTable.BackupDirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Common.Lines.StringDecoder.Decode(@"", 2005696309), e);
                    }
                }
                // Any string, including null, is stored as given; use SetBackupDirectoryNull to
                // store DBNull explicitly.
                set {
                    this[this.symbolTable.BackupDirectoryColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as BackupDirectory: a DBNull cell surfaces as StrongTypingException
            /// wrapping the InvalidCastException, so check IsVBPDirectoryNull before reading.
            /// </summary>
            public string VBPDirectory {
                get {
                    try {
                        return ((string)(this[this.symbolTable.VBPDirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Common.Lines.StringDecoder.Decode(@"", 1019675777), e);
                    }
                }
                set {
                    this[this.symbolTable.VBPDirectoryColumn] = value;
                }
            }
            
            /// <summary>
            /// This getter has no try/catch, so a DBNull cell reaches the caller as the bare
            /// InvalidCastException rather than a StrongTypingException.
            /// </summary>
            public string CurrentProcedure {
                get {
                    return ((string)(this[this.symbolTable.CurrentProcedureColumn]));
                }
                set {
                    this[this.symbolTable.CurrentProcedureColumn] = value;
                }
            }

            /// <summary>
            /// Called by the table's row factory, never by user code; the constructor casts Table
            /// to CaseTable once and caches it in symbolTable. Every column accessor in this class
            /// reads through that cached reference.
            /// </summary>
            internal SymbolsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.symbolTable = ((CaseTable)(this.Table));
            }
            
            /// <summary>
            /// DataRow.IsNull on the cached column, which is the only way to test for DBNull
            /// without triggering the getter's exception.
            /// </summary>
            public bool IsBackupDirectoryNull() {
                return this.IsNull(this.symbolTable.BackupDirectoryColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull, the database null, rather than a C# null, so
            /// IsBackupDirectoryNull reports true afterwards.
            /// </summary>
            public void SetBackupDirectoryNull() {
                this[this.symbolTable.BackupDirectoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsVBPDirectoryNull() {
                return this.IsNull(this.symbolTable.VBPDirectoryColumn);
            }
            
            public void SetVBPDirectoryNull() {
                this[this.symbolTable.VBPDirectoryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Looks up a child relation by decoded name on this row's table and returns the
            /// related rows of the current version. The object[]-style DataRow[] from GetChildRows
            /// is cast to the typed array, which works only when the child table creates arrays of
            /// that row type. The result is empty when no child rows match.
            /// </summary>
            public FormsDataSet.NamespaceRow[] GetNamespaceRows() {
                return ((FormsDataSet.NamespaceRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 1162254914)])));
            }
            
            public FormsDataSet.FileRow[] GetFileRows() {
                return ((FormsDataSet.FileRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 634461798)])));
            }
            
            /// <summary>
            /// The method name and the returned row type differ; callers receive InsertionLinesRow
            /// instances, found through the relation whose name is decoded here.
            /// </summary>
            public FormsDataSet.InsertionLinesRow[] GetProcedureRows() {
                return ((FormsDataSet.InsertionLinesRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 20020453)])));
            }
            
            /// <summary>
            /// Returns DeletionLinesRow instances despite the method name, resolved through its own
            /// decoded relation name.
            /// </summary>
            public FormsDataSet.DeletionLinesRow[] GetVariableRows() {
                return ((FormsDataSet.DeletionLinesRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 1753852009)])));
            }
            
            /// <summary>
            /// Returns ControlInfoRow instances under this name, through the relation decoded from
            /// its key.
            /// </summary>
            public FormsDataSet.ControlInfoRow[] GetParameterRows() {
                return ((FormsDataSet.ControlInfoRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 83745555)])));
            }
            
            /// <summary>
            /// Returns FormRow instances under this name.
            /// </summary>
            public FormsDataSet.FormRow[] GetScopeRows() {
                return ((FormsDataSet.FormRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 1754447163)])));
            }
            
            /// <summary>
            /// Returns ProceduresRow instances under this name.
            /// </summary>
            public FormsDataSet.ProceduresRow[] GetLabelRows() {
                return ((FormsDataSet.ProceduresRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 1162467143)])));
            }
            
            /// <summary>
            /// Returns ClassRow instances under this name.
            /// </summary>
            public FormsDataSet.ClassRow[] GetTypeRows() {
                return ((FormsDataSet.ClassRow[])(this.GetChildRows(this.Table.ChildRelations[global::Common.Lines.StringDecoder.Decode(@"", 1851497865)])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class NamespaceRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cached by the constructor so the accessors can reach DetailTable's
            /// column fields without casting Table each time.
            /// </summary>
            private FormsDataSet.DetailTable namespaceTable;
            
            /// <summary>
            /// Reads the string column, and turns the InvalidCastException from a DBNull cell into
            /// a StrongTypingException.
            /// </summary>
            public string Namespace {
                get {
                    try {
                        return ((string)(this[this.namespaceTable.NamespaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Common.Lines.StringDecoder.Decode(@"", 1924474192), e);
                    }
                }
                set {
                    this[this.namespaceTable.NamespaceColumn] = value;
                }
            }

            /// <summary>
            /// Navigates to the parent SymbolsRow through a parent relation found by decoded name.
            /// The result is null when no parent matches the stored key.
            /// </summary>
            public FormsDataSet.SymbolsRow SymbolsRow {
                get {
                    return ((FormsDataSet.SymbolsRow)(this.GetParentRow(this.Table.ParentRelations[global::Common.Lines.StringDecoder.Decode(@"", 799006443)])));
                }
                // SetParentRow copies the parent's key into this row's foreign-key column for that
                // relation. Passing null clears the link.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::Common.Lines.StringDecoder.Decode(@"", 1741279144)]);
                }
            }
            
            /// <summary>
            /// Invoked only through DetailTable.NewRowFromBuilder; it caches the owning table as
            /// DetailTable for the accessors.
            /// </summary>
            internal NamespaceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.namespaceTable = ((DetailTable)(this.Table));
            }
            
            public bool IsNamespaceNull() {
                return this.IsNull(this.namespaceTable.NamespaceColumn);
            }
            
            /// <summary>
            /// Stores DBNull so IsNamespaceNull becomes true and the Namespace getter will throw.
            /// </summary>
            public void SetNamespaceNull() {
                this[this.namespaceTable.NamespaceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class SymbolRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Both fields are set once in the constructor and exposed read-only, so handlers see a
            /// fixed row and action.
            /// </summary>
            private FormsDataSet.SymbolsRow symbolRow;
            
            private global::System.Data.DataRowAction action;
            
            public FormsDataSet.SymbolsRow Row {
                get {
                    return this.symbolRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }

            public SymbolRowChangeEvent(FormsDataSet.SymbolsRow row, global::System.Data.DataRowAction action) {
                this.symbolRow = row;
                this.action = action;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class DetailTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// The public constructor names the table, then builds its columns between BeginInit
            /// and EndInit so the schema is finished before EndInit runs.
            /// </summary>
            public DetailTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 1454087653);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings from an existing table without building columns, so namespaceColumn
            /// and symbolIdColumn stay null until InitializeColumns runs. CaseSensitive, Locale and
            /// Namespace are copied only where they differ from the source's DataSet, so matching
            /// values keep following the DataSet. table.DataSet must be non-null or these
            /// comparisons throw.
            /// </summary>
            internal DetailTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            private global::System.Data.DataColumn namespaceColumn;
            /// <summary>
            /// Hidden int column that AddNamespaceRow fills from a SymbolsRow cell; FileIDColumn
            /// exposes it.
            /// </summary>
            private global::System.Data.DataColumn symbolIdColumn;

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn NamespaceColumn {
                get {
                    return this.namespaceColumn;
                }
            }
            
            internal global::System.Data.DataColumn FileIDColumn {
                get {
                    return this.symbolIdColumn;
                }
            }
            
            /// <summary>
            /// Casts the stored DataRow to NamespaceRow; an index outside 0..Count-1 throws from
            /// DataRowCollection.
            /// </summary>
            public NamespaceRow this[int index] {
                get {
                    return ((NamespaceRow)(this.Rows[index]));
                }
            }
            
            public event FormsDataSet.NamespaceRowChangeEventHandler ImportRowChanged;
            
            public event FormsDataSet.NamespaceRowChangeEventHandler ImportRowChanging;
            
            public event FormsDataSet.NamespaceRowChangeEventHandler ImportRowDeleted;
            
            public event FormsDataSet.NamespaceRowChangeEventHandler ImportRowDeleting;
            
            /// <summary>
            /// Adds a row made by NewNamespaceRow; a row already in a table or from another table
            /// is rejected by DataRowCollection.Add.
            /// </summary>
            public void AddRow(FormsDataSet.NamespaceRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates a typed row and fills it positionally through ItemArray, in column order:
            /// Namespace first, then the hidden int column. The second value is read from column
            /// index 8 of the given SymbolsRow, so SymbolsRow must not be null and that cell must
            /// convert to int or be DBNull. The row is added to Rows before it is returned.
            /// </summary>
            public FormsDataSet.NamespaceRow AddNamespaceRow(string Namespace, FormsDataSet.SymbolsRow SymbolsRow) {
                FormsDataSet.NamespaceRow rowNamespace = ((FormsDataSet.NamespaceRow)(this.NewRow()));
                rowNamespace.ItemArray = new object[] {
                        Namespace,
                        SymbolsRow[8]};
                this.Rows.Add(rowNamespace);
                return rowNamespace;
            }
            
            /// <summary>
            /// Enumerates Rows directly, so foreach over the table yields DataRow objects that can
            /// be cast to NamespaceRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, then InitializeColumns rebinds
            /// the cached column fields to the clone's own columns by name. Without that step the
            /// clone's accessors would still point at this table's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                FormsDataSet.DetailTable cln = ((FormsDataSet.DetailTable)(base.Clone()));
                cln.InitializeColumns();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable.Clone and Copy produce a DetailTable rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new FormsDataSet.DetailTable();
            }
            
            /// <summary>
            /// Column names must match those used in InitClass; if a name is absent, the field
            /// becomes null and later accessors fail.
            /// </summary>
            internal void InitializeColumns() {
                this.namespaceColumn = base.Columns[global::Common.Lines.StringDecoder.Decode(@"", 2129698733)];
                this.symbolIdColumn = base.Columns[global::Common.Lines.StringDecoder.Decode(@"", 1733931250)];
            }
            
            /// <summary>
            /// Adds the columns in the order AddNamespaceRow's ItemArray relies on. The id column
            /// uses MappingType.Hidden, so it is left out of the normal XML element and attribute
            /// mapping when the data is written.
            /// </summary>
            private void InitClass() {
                this.namespaceColumn = new global::System.Data.DataColumn(global::Common.Lines.StringDecoder.Decode(@"", 2129698733), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.namespaceColumn);
                this.symbolIdColumn = new global::System.Data.DataColumn(global::Common.Lines.StringDecoder.Decode(@"", 1733931250), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.symbolIdColumn);
            }
            
            public FormsDataSet.NamespaceRow NewNamespaceRow() {
                return ((FormsDataSet.NamespaceRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding this makes NewRow and every row the table creates a NamespaceRow, which
            /// the casts throughout this class depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FormsDataSet.NamespaceRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which element type to use for the row arrays it allocates, so typed
            /// array casts of this table's rows succeed.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(FormsDataSet.NamespaceRow);
            }
            
            /// <summary>
            /// Runs the base DataTable event first, then raises the typed event only when it has
            /// subscribers. The null check avoids invoking an empty delegate.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ImportRowChanged != null)) {
                    this.ImportRowChanged(this, new FormsDataSet.NamespaceRowChangeEvent(((FormsDataSet.NamespaceRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed; an exception from a subscriber propagates out
            /// of the row edit and stops it.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ImportRowChanging != null)) {
                    this.ImportRowChanging(this, new FormsDataSet.NamespaceRowChangeEvent(((FormsDataSet.NamespaceRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ImportRowDeleted != null)) {
                    this.ImportRowDeleted(this, new FormsDataSet.NamespaceRowChangeEvent(((FormsDataSet.NamespaceRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ImportRowDeleting != null)) {
                    this.ImportRowDeleting(this, new FormsDataSet.NamespaceRowChangeEvent(((FormsDataSet.NamespaceRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// DataRowCollection.Remove takes the row out of the table at once. DataRow.Delete, by
            /// contrast, leaves it marked Deleted until AcceptChanges runs.
            /// </summary>
            public void RemoveRow(FormsDataSet.NamespaceRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class NamespaceRowChangeEvent : global::System.EventArgs {
            
            private FormsDataSet.NamespaceRow namespaceRow;
            
            private global::System.Data.DataRowAction action;
            
            public FormsDataSet.NamespaceRow Row {
                get {
                    return this.namespaceRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }

            /// <summary>
            /// Captures the row and the DataRowAction reported by the base event so typed handlers
            /// do not need to cast e.Row.
            /// </summary>
            public NamespaceRowChangeEvent(FormsDataSet.NamespaceRow row, global::System.Data.DataRowAction action) {
                this.namespaceRow = row;
                this.action = action;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class CategoryTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached string column exposed as RelPathColumn; like the other column fields, it is
            /// null until the table's columns are built and assigned.
            /// </summary>
            private global::System.Data.DataColumn fileNameColumn;
            private global::System.Data.DataColumn rowIdColumn;
            /// <summary>
            /// Backing delegates for the FileRow events. The add and remove accessors below combine
            /// or detach subscribers on these fields with += and -=.
            /// </summary>
            private FormsDataSet.FileRowChangeEventHandler fileRowChangedHandler;
            private FormsDataSet.FileRowChangeEventHandler fileRowChangingHandler;
            private FormsDataSet.FileRowChangeEventHandler fileRowDeletedHandler;
            private FormsDataSet.FileRowChangeEventHandler fileRowDeletingHandler;

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn RelPathColumn {
                get {
                    return this.fileNameColumn;
                }
            }
            
            internal global::System.Data.DataColumn FileIDColumn {
                get {
                    return this.rowIdColumn;
                }
            }
            
            /// <summary>
            /// Casts Rows[index] to FileRow; this succeeds only if the table creates FileRow
            /// instances.
            /// </summary>
            public FileRow this[int index] {
                get {
                    return ((FileRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Explicit accessors store handlers in fileRowChangedHandler; removing a handler that
            /// was never added leaves the delegate unchanged.
            /// </summary>
            public event FormsDataSet.FileRowChangeEventHandler FileRowChanged {
                add {
                    this.fileRowChangedHandler += value;
                }
                remove {
                    this.fileRowChangedHandler -= value;
                }
            }
            
            /// <summary>
            /// Same pattern for the changing event, backed by fileRowChangingHandler.
            /// </summary>
            public event FormsDataSet.FileRowChangeEventHandler FileRowChanging {
                add {
                    this.fileRowChangingHandler += value;
                }
                remove {
                    this.fileRowChangingHandler -= value;
                }
            }
        }
    }
}

#pragma warning restore 1591
