/*
 * Strongly typed DataTable, DataRow and event-argument classes nested inside SignatureDataSet.
 * Each typed table keeps its column in a field, makes typed rows through NewRowFromBuilder, and
 * passes every base row event on to its own typed handlers, wrapped with the typed row and the
 * DataRowAction. GetMethodTable and DepartmentTable each hold one hidden int column, which their
 * WithParent methods fill from index 2 of a SignaturesRow. The row classes reach their
 * SignaturesRow parent through a relation looked up by name in Table.ParentRelations. After a
 * table is cloned, InitVars must run so that the column field points into the copy.
 */
namespace VbToCs {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignatureDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class InvoiceTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Calls the base first so that ordinary DataTable.RowChanged subscribers run, then
            /// hands the typed handler the row cast to SignatureLineLabelsRow along with the
            /// unchanged action.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new SignatureLineRowChangeEvent(((SignatureLineLabelsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is committed, so a handler that throws here stops the change,
            /// just as a plain RowChanging handler would.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new SignatureLineRowChangeEvent(((SignatureLineLabelsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the row is marked Deleted; its current values can no longer be read
            /// without asking for the original version.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new SignatureLineRowChangeEvent(((SignatureLineLabelsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's current values are still readable.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new SignatureLineRowChangeEvent(((SignatureLineLabelsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once, with no Deleted state left
            /// behind, so no delete is recorded for later change tracking.
            /// </summary>
            public void RemoveRow(SignatureLineLabelsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class SignatureLineLabelsRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed reference to the owning table, so the column accessors need no cast on
            /// each call.
            /// </summary>
            private InvoiceTable table;
            
            internal SignatureLineLabelsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the DataRowBuilder passed to the base constructor, so
                // the cast succeeds only when the row is built by an InvoiceTable.
                this.table = ((InvoiceTable)(this.Table));
            }
            
            /// <summary>
            /// Read through the table's SignatureLineLabelColumn. A DBNull value cannot be cast to
            /// string, so callers should check IsLabelNull before reading.
            /// </summary>
            public string SignatureLineLabel {
                get {
                    try {
                        return ((string)(this[this.table.SignatureLineLabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the InvalidCastException thrown for DBNull, or for any non-string
                        // value, in a StrongTypingException, keeping the original as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException(string.Intern(global::Common.Lines.StringDecoder.Decode("", 1400781242)), e);
                    }
                }
                set {
                    this[this.table.SignatureLineLabelColumn] = value;
                }
            }
            
            public SignaturesRow SignaturesRow {
                get {
                    // GetParentRow follows the relation found by name in this table's
                    // ParentRelations and returns null when no parent row matches the child's key.
                    return ((SignaturesRow)(this.GetParentRow(this.Table.ParentRelations[string.Intern(global::Common.Lines.StringDecoder.Decode("", 187697119))])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's foreign-key
                    // columns under that relation.
                    this.SetParentRow(value, this.Table.ParentRelations[string.Intern(global::Common.Lines.StringDecoder.Decode("", 267164128))]);
                }
            }
            
            /// <summary>
            /// IsNull is true for DBNull, which is the value SetLabelNull writes.
            /// </summary>
            public bool IsLabelNull() {
                return this.IsNull(this.table.SignatureLineLabelColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which makes the SignatureLineLabel getter throw
            /// StrongTypingException until a string is written back.
            /// </summary>
            public void SetLabelNull() {
                this[this.table.SignatureLineLabelColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class SignatureLineRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Both fields are set only by the constructor, so the event arguments stay fixed for
            /// every handler that receives them.
            /// </summary>
            private SignatureLineLabelsRow row;
            private global::System.Data.DataRowAction action;
            
            public SignatureLineRowChangeEvent(SignatureLineLabelsRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
            
            public SignatureLineLabelsRow Row {
                get {
                    return this.row;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class GetMethodTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Builds an empty table with its schema. BeginInit and EndInit bracket the column
            /// setup so the schema is put in place as one initialization step.
            /// </summary>
            internal GetMethodTable() {
                this.TableName = string.Intern(global::Common.Lines.StringDecoder.Decode("", 0));
                this.BeginInit();
                this.InitColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table but adds no columns or rows.
            /// table.DataSet must not be null, or the comparisons throw NullReferenceException.
            /// </summary>
            internal GetMethodTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // These values are set only when they differ from the DataSet's. When left unset,
                // a table takes them from its DataSet, so matching values are not pinned here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied every time, since they are not compared
                // against the DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The table's only column, set by InitColumns for a new table and by InitVars for a
            /// clone. Every accessor that uses the column goes through this field.
            /// </summary>
            private global::System.Data.DataColumn idColumn;
            /// <summary>
            /// Delegate chains behind the four typed events below. Each is null while it has no
            /// subscribers, which is why the OnRow overrides check for null before invoking.
            /// </summary>
            private RecordRowChangeEventHandler recordChangedHandler;
            private RecordRowChangeEventHandler recordChangingHandler;
            private RecordRowChangeEventHandler recordDeletedHandler;
            private RecordRowChangeEventHandler recordDeletingHandler;

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that are still kept until
            /// AcceptChanges.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn SignatureIDColumn {
                get {
                    return this.idColumn;
                }
            }
            
            /// <summary>
            /// Valid indexes run from 0 to Count - 1. The cast holds because NewRowFromBuilder
            /// makes every row of this table a RecordRow.
            /// </summary>
            public RecordRow this[int index] {
                get {
                    return ((RecordRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Delegate.Combine appends the handler. Delegate.Remove in the remover leaves the
            /// chain unchanged if that handler was never added, and gives null once the last
            /// handler is removed.
            /// </summary>
            public event RecordRowChangeEventHandler GetMethodRowChanged {
                add {
                    this.recordChangedHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Combine(this.recordChangedHandler, value)));
                }
                remove {
                    this.recordChangedHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Remove(this.recordChangedHandler, value)));
                }
            }
            
            public event RecordRowChangeEventHandler GetMethodRowChanging {
                add {
                    this.recordChangingHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Combine(this.recordChangingHandler, value)));
                }
                remove {
                    this.recordChangingHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Remove(this.recordChangingHandler, value)));
                }
            }
            
            public event RecordRowChangeEventHandler GetMethodRowDeleted {
                add {
                    this.recordDeletedHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Combine(this.recordDeletedHandler, value)));
                }
                remove {
                    this.recordDeletedHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Remove(this.recordDeletedHandler, value)));
                }
            }
            
            public event RecordRowChangeEventHandler GetMethodRowDeleting {
                add {
                    this.recordDeletingHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Combine(this.recordDeletingHandler, value)));
                }
                remove {
                    this.recordDeletingHandler = ((RecordRowChangeEventHandler)(global::System.Delegate.Remove(this.recordDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table.
            /// </summary>
            public void AddRow(RecordRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Makes a row, sets its single column from the parent and adds it in one step. A null
            /// parent throws NullReferenceException before anything is added.
            /// </summary>
            public RecordRow AddRowWithParent(SignaturesRow parentSignaturesRow) {
                RecordRow rowRecordRow;
                global::System.Data.DataRow newRow = this.NewRow();
                object[] columnValuesArray;
                // The parent's column at index 2 fills the only column, the hidden id. For
                // example, a parent whose third column holds 7 gives a new row whose id is 7.
                columnValuesArray = new object[] {
                        parentSignaturesRow[2]};
                // Assigning ItemArray writes the array into the columns in order; an array with
                // more items than there are columns throws ArgumentException.
                rowRecordRow = ((RecordRow)(newRow));
                ((RecordRow)(newRow)).ItemArray = columnValuesArray;
                this.Rows.Add(rowRecordRow);
                return rowRecordRow;
            }
            
            /// <summary>
            /// Yields the rows as plain objects, so foreach callers must cast each one to
            /// RecordRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema but no rows.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                GetMethodTable cln;
                cln = ((GetMethodTable)(base.Clone()));
                // Without this call the copy's idColumn field would not point at a column of the
                // copy, and SignatureIDColumn would not give a usable column.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the DataTable cloning and copying code create this typed class instead of a
            /// plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new GetMethodTable();
            }
            
            internal void InitVars() {
                // Looks up the existing column by name in Columns and leaves the field null if no
                // column has that name.
                this.idColumn = base.Columns[string.Intern(global::Common.Lines.StringDecoder.Decode("", 1336623487))];
            }
            
            private void InitColumns() {
                // An int column with no expression and MappingType.Hidden, so it is not written as
                // an ordinary element or attribute when the set is saved to XML.
                this.idColumn = new global::System.Data.DataColumn(string.Intern(global::Common.Lines.StringDecoder.Decode("", 1826842401)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
            }
            
            /// <summary>
            /// Makes a detached row that already has the table's schema; it joins the table only
            /// through AddRow.
            /// </summary>
            public RecordRow CreateRow() {
                return ((RecordRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow, and loading data, create rows through this override, which is what makes the
            /// RecordRow casts in this class hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RecordRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row type to use when it builds typed row arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(RecordRow);
            }

            /// <summary>
            /// Base handlers run first; the typed subscribers then get the same row as a RecordRow,
            /// along with its action.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.recordChangedHandler != null)) {
                    this.recordChangedHandler(this, new RecordRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed; a handler that throws here stops it.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.recordChangingHandler != null)) {
                    this.recordChangingHandler(this, new RecordRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is already in the Deleted state when handlers run.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.recordDeletedHandler != null)) {
                    this.recordDeletedHandler(this, new RecordRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised while the row's current values can still be read.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.recordDeletingHandler != null)) {
                    this.recordDeletingHandler(this, new RecordRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it Deleted, so no delete is recorded for
            /// later change tracking.
            /// </summary>
            public void RemoveRow(RecordRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RecordRow : global::System.Data.DataRow {
            private GetMethodTable table;
            
            internal RecordRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already attached the row to its table, so the cast holds only
                // for rows created by a GetMethodTable.
                this.table = ((GetMethodTable)(this.Table));
            }
            
            /// <summary>
            /// Parent lookup by relation name through ParentRelations; the getter gives null when
            /// this row has no matching parent.
            /// </summary>
            public SignaturesRow SignaturesRow {
                get {
                    return ((SignaturesRow)(this.GetParentRow(this.Table.ParentRelations[string.Intern(global::Common.Lines.StringDecoder.Decode("", 765447809))])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[string.Intern(global::Common.Lines.StringDecoder.Decode("", 833046676))]);
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class RecordRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Fixed when the object is built; only getters are exposed.
            /// </summary>
            private RecordRow row;
            private global::System.Data.DataRowAction action;
            
            public RecordRowChangeEvent(RecordRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
            
            public RecordRow Row {
                get {
                    return this.row;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class DepartmentTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Same setup as GetMethodTable: name the table, then build its single column between
            /// BeginInit and EndInit.
            /// </summary>
            internal DepartmentTable() {
                this.TableName = string.Intern(global::Common.Lines.StringDecoder.Decode("", 0));
                this.BeginInit();
                this.InitColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies settings but not columns; as above, CaseSensitive, Locale and Namespace are
            /// set only when they differ from the DataSet's values.
            /// </summary>
            internal DepartmentTable(global::System.Data.DataTable table) {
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
            
            /// <summary>
            /// Backing column plus the null-until-subscribed handler chains for the four SetMethod
            /// events.
            /// </summary>
            private global::System.Data.DataColumn idColumn;
            private EntryRowChangeEventHandler entryChangedHandler;
            private EntryRowChangeEventHandler entryChangingHandler;
            private EntryRowChangeEventHandler entryDeletedHandler;
            private EntryRowChangeEventHandler entryDeletingHandler;

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn SignatureIDColumn {
                get {
                    return this.idColumn;
                }
            }
            
            public EntryRow this[int index] {
                get {
                    return ((EntryRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds and removes through Delegate.Combine and Delegate.Remove, the same way as the
            /// GetMethod events.
            /// </summary>
            public event EntryRowChangeEventHandler SetMethodRowChanged {
                add {
                    this.entryChangedHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Combine(this.entryChangedHandler, value)));
                }
                remove {
                    this.entryChangedHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Remove(this.entryChangedHandler, value)));
                }
            }
            
            public event EntryRowChangeEventHandler SetMethodRowChanging {
                add {
                    this.entryChangingHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Combine(this.entryChangingHandler, value)));
                }
                remove {
                    this.entryChangingHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Remove(this.entryChangingHandler, value)));
                }
            }
            
            public event EntryRowChangeEventHandler SetMethodRowDeleted {
                add {
                    this.entryDeletedHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Combine(this.entryDeletedHandler, value)));
                }
                remove {
                    this.entryDeletedHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Remove(this.entryDeletedHandler, value)));
                }
            }
            
            public event EntryRowChangeEventHandler SetMethodRowDeleting {
                add {
                    this.entryDeletingHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Combine(this.entryDeletingHandler, value)));
                }
                remove {
                    this.entryDeletingHandler = ((EntryRowChangeEventHandler)(global::System.Delegate.Remove(this.entryDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Fails with ArgumentException if the row is already in a table.
            /// </summary>
            public void AddEntry(EntryRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates the row with NewRow, fills its one column from the parent's index 2, then
            /// adds it; a null parent throws before the row is added.
            /// </summary>
            public EntryRow AddEntryWithParent(SignaturesRow parentSignaturesRow) {
                EntryRow rowEntryRow;
                rowEntryRow = ((EntryRow)(this.NewRow()));
                object[] columnValuesArray;
                // For example, if the parent's third column holds 12, the new entry's hidden id
                // column holds 12.
                columnValuesArray = new object[] {
                        parentSignaturesRow[2]};
                rowEntryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEntryRow);
                return rowEntryRow;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// As with GetMethodTable, InitVars re-binds idColumn to the copied column after
            /// base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                DepartmentTable cln;
                cln = ((DepartmentTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DepartmentTable();
            }
            
            internal void InitVars() {
                this.idColumn = base.Columns[string.Intern(global::Common.Lines.StringDecoder.Decode("", 1881960035))];
            }
            
            private void InitColumns() {
                // Hidden int column; it is the only column that InitVars looks up again by name
                // after cloning.
                this.idColumn = new global::System.Data.DataColumn(string.Intern(global::Common.Lines.StringDecoder.Decode("", 51762300)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
            }
            
            public EntryRow CreateEntry() {
                return ((EntryRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow and data loading produce EntryRow objects, which the indexer and
            /// CreateEntry rely on when they cast.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EntryRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EntryRow);
            }

            /// <summary>
            /// Each override calls the base first and then, if any are subscribed, passes the typed
            /// row to the matching handler chain.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.entryChangedHandler != null)) {
                    this.entryChangedHandler(this, new EntryRowChangeEvent(((EntryRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.entryChangingHandler != null)) {
                    this.entryChangingHandler(this, new EntryRowChangeEvent(((EntryRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.entryDeletedHandler != null)) {
                    this.entryDeletedHandler(this, new EntryRowChangeEvent(((EntryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the entry's current values are still readable.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.entryDeletingHandler != null)) {
                    this.entryDeletingHandler(this, new EntryRowChangeEvent(((EntryRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the entry out completely, unlike Delete, which keeps it marked
            /// Deleted until changes are accepted.
            /// </summary>
            public void RemoveEntry(EntryRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class EntryRow : global::System.Data.DataRow {
            private DepartmentTable signatureTable;
            
            /// <summary>
            /// Navigates to the parent SignaturesRow through a relation found by name; the getter
            /// gives null when no parent matches.
            /// </summary>
            public SignaturesRow SignaturesRow {
                get {
                    return ((SignaturesRow)(this.GetParentRow(this.Table.ParentRelations[string.Intern(global::Common.Lines.StringDecoder.Decode("", 1117122363))])));
                }
                // Casts the value to DataRow and attaches it as this entry's parent through
                // SetParentRow, using the relation found by name.
                set { SignatureDataSet.SignaturesRow parentRow = value;
                base.SetParentRow(((global::System.Data.DataRow)(parentRow)), base.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 2078858673)]);
                }
            }
        }
    }
}
