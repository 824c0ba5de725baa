/*
 * Defines typed DataSet members for class variables and events: ClassVariableDataTable with its
 * ClassVariableRow, GroupTable with its EventRow, their change-event argument classes, the
 * row-change handler delegates used across SignatureDataSet, and a constructor for EntryRow. Each
 * table builds its columns once in its parameterless constructor and caches them in fields, and
 * each row reads its values through those fields on the owning table it captured when built. Rows
 * are built through NewRowFromBuilder, which makes every row of ClassVariableDataTable a
 * ClassVariableRow and every row of GroupTable an EventRow, so the overridden OnRow methods can
 * cast e.Row before raising their typed events. Both tables tie each row to a parent ClassRow
 * through an int Classes_Id column filled from index 8 of that parent row.
 */
namespace VbToCs {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignatureDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EntryRow : global::System.Data.DataRow {
            
            
            /// <summary>
            /// Caches the owning table, cast to DepartmentTable, so later accessors need no cast of
            /// their own; if the row's table is of any other type the cast throws
            /// InvalidCastException and the row is never built.
            /// </summary>
            internal EntryRow(global::System.Data.DataRowBuilder builder) : 
                    base(builder) {
                this.signatureTable = ((DepartmentTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class EntryRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Row and action are set once by the constructor and only read afterwards, so every
            /// handler sees the values captured when the event was raised.
            /// </summary>
            private EntryRow row;
            private global::System.Data.DataRowAction action;
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.EntryRow Row { get {
                return this.row;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::System.Data.DataRowAction Action { get {
                return this.action;
            } }
            
            public EntryRowChangeEvent(SignatureDataSet.EntryRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ClassVariableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Parameterless constructor used for new tables and by CreateInstance. TableName is
            /// taken from Common.Lines.StringDecoder, and the columns are then created between
            /// BeginInit and EndInit, which holds back the table's initialization work until all
            /// four columns exist.
            /// </summary>
            internal ClassVariableDataTable() {
                this.TableName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 0);
                this.BeginInit();
                // Must run before any row is made, because the row properties read their columns
                // only through the fields this call fills.
                this.CreateClassVariableColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table but creates no columns.
            /// CaseSensitive, Locale and Namespace are taken only when they differ from the owning
            /// DataSet's, so values the table would inherit from its DataSet stay inherited; table
            /// must belong to a DataSet, since its DataSet is read for each comparison.
            /// </summary>
            internal ClassVariableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString text, so two culture objects with the
                // same name count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity, unlike the three settings above, are copied whatever
                // their values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The four column fields are filled by CreateClassVariableColumns in a new table and
            /// re-bound by InitClassVariableColumns in a clone; the row properties reach their
            /// columns only through these fields, never by column name.
            /// </summary>
            private global::System.Data.DataColumn classVariableNameColumn;
            
            private global::System.Data.DataColumn classVariableTypeColumn;
            
            private global::System.Data.DataColumn isArrayColumn;
            
            private global::System.Data.DataColumn idColumn;
            
            /// <summary>
            /// Backing delegates for the four typed events. Each stays null until a handler is
            /// added and returns to null once its last handler is removed, which is what the null
            /// checks in the OnRow overrides test.
            /// </summary>
            private ClassVariableRowChangeEventHandler classVariablesRowChanged;
            
            private ClassVariableRowChangeEventHandler classVariablesRowChanging;
            
            private ClassVariableRowChangeEventHandler classVariablesRowDeleted;
            
            private ClassVariableRowChangeEventHandler classVariablesRowDeleting;
            
            /// <summary>
            /// Rows.Count counts every row in the collection, including rows marked Deleted whose
            /// deletion has not yet been accepted.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public int Count { get {
                return this.Rows.Count;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn ClassVariableNameColumn { get {
                return this.classVariableNameColumn;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn ClassVariableTypeColumn { get {
                return this.classVariableTypeColumn;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn IsArrayColumn { get {
                return this.isArrayColumn;
            } }
            
            /// <summary>
            /// Exposed as ClassIDColumn though the field is idColumn; it is the Classes_Id column
            /// that links a row to its parent class row.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn ClassIDColumn { get {
                return this.idColumn;
            } }
            
            /// <summary>
            /// Casts the row at index to ClassVariableRow; an index outside 0 to Count minus 1
            /// makes the Rows collection throw.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.ClassVariableRow this[int index] { get {
                return ((SignatureDataSet.ClassVariableRow)(this.Rows[index]));
            } }
            
            /// <summary>
            /// Add and remove combine the handler into, or strip it from, the private delegate;
            /// removing a handler that was never added leaves the list unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public event ClassVariableRowChangeEventHandler ClassVariablesRowChanged { add { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowChanged = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowChanged = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowChanged, handler)));
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public event ClassVariableRowChangeEventHandler ClassVariablesRowChanging { add { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowChanging = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowChanging = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowChanging, handler)));
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public event ClassVariableRowChangeEventHandler ClassVariablesRowDeleted { add { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowDeleted = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowDeleted = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowDeleted, handler)));
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public event ClassVariableRowChangeEventHandler ClassVariablesRowDeleting { add { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowDeleting = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { ClassVariableRowChangeEventHandler handler = value;
                this.classVariablesRowDeleting = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowDeleting, handler)));
            } }
            
            /// <summary>
            /// Adds a row made by NewClassVariableRow; Rows.Add throws if the row belongs to
            /// another table or is already in this one.
            /// </summary>
            public void AddClassVariableRow(SignatureDataSet.ClassVariableRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and appends a row in one step. The ItemArray order must match the column
            /// order set in CreateClassVariableColumns: name, type, isArray, then Classes_Id. The
            /// last value is copied from index 8 of parentClassRow rather than set through a
            /// relation, so parentClassRow must not be null and that value must be storable in the
            /// int Classes_Id column.
            /// </summary>
            public SignatureDataSet.ClassVariableRow AddClassVariablesRow(string classVariableName, string classVariableType, bool isArray, SignatureDataSet.ClassRow parentClassRow) {
                ClassVariableRow row = ((ClassVariableRow)(this.NewRow()));
                row.ItemArray = new object[] {
                        classVariableName,
                        classVariableType,
                        isArray,
                        parentClassRow[8]};
                // The row joins the table only after every value is set, so handlers reacting to
                // the Add action already see the full values.
                this.Rows.Add(row);
                return row;
            }
            
            /// <summary>
            /// Enumerates the raw Rows collection, yielding each row as object, rows marked Deleted
            /// included; callers cast each item to ClassVariableRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema;
            /// InitClassVariableColumns then re-binds the cached column fields to the columns found
            /// by name in the clone, so the typed accessors read the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                SignatureDataSet.ClassVariableDataTable clone = ((ClassVariableDataTable)(base.Clone()));
                clone.InitClassVariableColumns();
                return clone;
            }
            
            /// <summary>
            /// Returns a fresh ClassVariableDataTable so DataTable operations that build new
            /// tables, such as Clone, produce this typed class instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClassVariableDataTable();
            }
            
            /// <summary>
            /// Finds each column by name; a name not present in Columns yields null, which would
            /// then break the matching row property, so these names must stay in step with
            /// CreateClassVariableColumns.
            /// </summary>
            internal void InitClassVariableColumns() {
                this.classVariableNameColumn = base.Columns["ClassVariableName"];
                this.classVariableTypeColumn = base.Columns["ClassVariableType"];
                this.isArrayColumn = base.Columns["isArray"];
                this.idColumn = base.Columns["Classes_Id"];
            }
            
            /// <summary>
            /// Creates the four columns in a fixed order that AddClassVariablesRow relies on for
            /// its ItemArray. Name and type hold strings and isArray a bool; Classes_Id holds an
            /// int with Hidden mapping, so it is not written as a regular element when the table is
            /// serialized to XML.
            /// </summary>
            private void CreateClassVariableColumns() {
                this.classVariableNameColumn = new global::System.Data.DataColumn("ClassVariableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.classVariableNameColumn);
                this.classVariableTypeColumn = new global::System.Data.DataColumn("ClassVariableType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.classVariableTypeColumn);
                this.isArrayColumn = new global::System.Data.DataColumn("isArray", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isArrayColumn);
                this.idColumn = new global::System.Data.DataColumn("Classes_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
            }
            
            /// <summary>
            /// Returns a detached row typed as ClassVariableRow; it joins the table only when
            /// passed to AddClassVariableRow.
            /// </summary>
            public SignatureDataSet.ClassVariableRow NewClassVariableRow() {
                return ((ClassVariableRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it builds a row, so every row of this table is a
            /// ClassVariableRow; the indexer and the OnRow overrides depend on that for their
            /// casts.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClassVariableRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type this table creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(SignatureDataSet.ClassVariableRow);
            }
            
            /// <summary>
            /// Runs the base notification first, so untyped RowChanged handlers fire before the
            /// typed ClassVariablesRowChanged handlers, which receive the same row and action
            /// wrapped in ClassVariableRowChangeEvent.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.classVariablesRowChanged != null)) {
                    this.classVariablesRowChanged(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the notification raised before a change is applied; an exception
            /// thrown by a typed handler here propagates to the code making the change.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.classVariablesRowChanging != null)) {
                    this.classVariablesRowChanging(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted and Deleting follow the same pattern: base handlers first, then the typed
            /// event if any handler is attached.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.classVariablesRowDeleted != null)) {
                    this.classVariablesRowDeleted(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.classVariablesRowDeleting != null)) {
                    this.classVariablesRowDeleting(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once, unlike DataRow.Delete,
            /// which only marks it Deleted, so no pending deletion is left for a later update.
            /// </summary>
            public void RemoveClassVariableRow(SignatureDataSet.ClassVariableRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ClassVariableRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table captured in the constructor; each property reads its column through
            /// this field.
            /// </summary>
            private ClassVariableDataTable classVariableTable;
            
            /// <summary>
            /// A DBNull value makes the string cast throw InvalidCastException, which is rethrown
            /// as StrongTypingException; call IsClassVariableNameNull first to avoid the exception.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public string ClassVariableName { get {
                try {
                    return ((string)(this[this.classVariableTable.ClassVariableNameColumn]));
                } catch (global::System.InvalidCastException ex) {
                    throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            set {
                this[this.classVariableTable.ClassVariableNameColumn] = value;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public string ClassVariableType { get {
                try {
                    return ((string)(this[this.classVariableTable.ClassVariableTypeColumn]));
                } catch (global::System.InvalidCastException ex) {
                    throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            set {
                this[this.classVariableTable.ClassVariableTypeColumn] = value;
            } }
            
            /// <summary>
            /// Casting DBNull to bool fails as well, so an unset isArray throws
            /// StrongTypingException rather than returning false.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public bool isArray { get {
                try {
                    return ((bool)(this[this.classVariableTable.IsArrayColumn]));
                } catch (global::System.InvalidCastException ex) {
                    throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            set {
                this[this.classVariableTable.IsArrayColumn] = value;
            } }
            
            /// <summary>
            /// Finds the parent ClassRow through a parent relation whose name is taken from
            /// Common.Lines.StringDecoder; GetParentRow returns null when this row has no matching
            /// parent.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.ClassRow ClassesRow { get {
                return ((SignatureDataSet.ClassRow)(this.GetParentRow(this.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 982857311)])));
            }
            
            // Sets the parent through a relation looked up with the same decoder; SetParentRow
            // writes the parent's key into this row's child column of that relation.
            [global::System.Runtime.CompilerServices.SpecialName]
            set { SignatureDataSet.ClassRow parentRow = value;
                base.SetParentRow(((global::System.Data.DataRow)(parentRow)), base.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1740885246)]);
            } }
            
            /// <summary>
            /// Rows are built by the table's NewRowFromBuilder, so the cast of Table to
            /// ClassVariableDataTable holds for every row it creates.
            /// </summary>
            internal ClassVariableRow(global::System.Data.DataRowBuilder builder) : 
                    base(builder) {
                this.classVariableTable = ((ClassVariableDataTable)(this.Table));
            }
            
            /// <summary>
            /// IsNull tests the column for DBNull; each Is and Set Null pair lets callers test or
            /// clear a value without the getter throwing.
            /// </summary>
            public bool IsClassVariableNameNull() {
                return this.IsNull(this.classVariableTable.ClassVariableNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which the ClassVariableName getter throws until a string is
            /// assigned again.
            /// </summary>
            public void SetClassVariableNameNull() {
                this[this.classVariableTable.ClassVariableNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClassVariableTypeNull() {
                return this.IsNull(this.classVariableTable.ClassVariableTypeColumn);
            }
            
            public void SetClassVariableTypeNull() {
                this[this.classVariableTable.ClassVariableTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsArrayNull() {
                return this.IsNull(this.classVariableTable.IsArrayColumn);
            }
            
            public void SetIsArrayNull() {
                // Clears isArray to DBNull, so the isArray getter throws until a bool is assigned
                // again.
                this[this.classVariableTable.IsArrayColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ClassVariableRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Immutable holder passed to ClassVariableRowChangeEventHandler; row is the affected
            /// ClassVariableRow and action the DataRowAction that DataTable reported.
            /// </summary>
            private ClassVariableRow row;
            
            private global::System.Data.DataRowAction action;
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.ClassVariableRow Row { get {
                return this.row;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::System.Data.DataRowAction Action { get {
                return this.action;
            } }
            
            public ClassVariableRowChangeEvent(SignatureDataSet.ClassVariableRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class GroupTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Three of the four column fields are declared here and eventHandlerColumn in the
            /// second part; InitClass and InitVars fill all four.
            /// </summary>
            private global::System.Data.DataColumn eventNameColumn;
            
            private global::System.Data.DataColumn eventTypeColumn;
            
            private global::System.Data.DataColumn classIdColumn;
            
            /// <summary>
            /// Backing delegates for the four typed events; each stays null until a handler is
            /// added, which the OnRow overrides in the second part test before raising.
            /// </summary>
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowChanged;
            
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowChanging;
            
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowDeleted;
            
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowDeleting;
            
            /// <summary>
            /// Includes rows marked Deleted that are still pending in Rows.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public int Count { get {
                return this.Rows.Count;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn EventNameColumn { get {
                return this.eventNameColumn;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn EventTypeColumn { get {
                return this.eventTypeColumn;
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn ClassIDColumn { get {
                return this.classIdColumn;
            } }
            
            /// <summary>
            /// Casts the row at index to EventRow; an index out of range makes the Rows collection
            /// throw.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.EventRow this[int index] { get {
                return ((SignatureDataSet.EventRow)(this.Rows[index]));
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public event VBtoCSEventRowChangeEventHandler VBtoCSEventsRowChanged { add { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowChanged = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowChanged = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowChanged, handler)));
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public event VBtoCSEventRowChangeEventHandler VBtoCSEventsRowChanging { add { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowChanging = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowChanging = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowChanging, handler)));
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public event VBtoCSEventRowChangeEventHandler VBtoCSEventsRowDeleted { add { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowDeleted = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowDeleted = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowDeleted, handler)));
            } }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public event VBtoCSEventRowChangeEventHandler VBtoCSEventsRowDeleting { add { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowDeleting = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            remove { VBtoCSEventRowChangeEventHandler handler = value;
                this.vbtoCsEventsRowDeleting = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowDeleting, handler)));
            } }
            
            /// <summary>
            /// Adds a row made by NewVBtoCSEventRow; Rows.Add throws if the row belongs to another
            /// table or is already added.
            /// </summary>
            public void AddVBtoCSEventRow(SignatureDataSet.EventRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills only the first three columns in InitClass order: EventName, EventType, then
            /// Classes_Id from index 8 of parentClassRow. EventHandler, the fourth column, is given
            /// no value here, so it keeps its new-row default; IsEventHandlerNull reports whether
            /// it is still unset.
            /// </summary>
            public SignatureDataSet.EventRow AddVBtoCSEventRowWithValues(string eventName, string eventType, SignatureDataSet.ClassRow parentClassRow) {
                EventRow row = ((EventRow)(this.NewRow()));
                row.ItemArray = new object[] {
                        eventName,
                        eventType,
                        parentClassRow[8]};
                this.Rows.Add(row);
                return row;
            }
            
            /// <summary>
            /// Yields each row as object, rows marked Deleted included; callers cast to EventRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After base.Clone copies the schema, InitVars re-binds all four column fields,
            /// eventHandlerColumn included, to the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                SignatureDataSet.GroupTable clone = ((GroupTable)(base.Clone()));
                clone.InitVars();
                return clone;
            }
            
            /// <summary>
            /// Makes Clone and similar operations produce a GroupTable rather than a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupTable();
            }
        }
        
        public partial class GroupTable {
            /// <summary>
            /// Fourth column, created last in InitClass, so it follows Classes_Id in the column
            /// order that AddVBtoCSEventRowWithValues assumes.
            /// </summary>
            private global::System.Data.DataColumn eventHandlerColumn;
            
            /// <summary>
            /// TableName comes from Common.Lines.StringDecoder, then InitClass creates the columns
            /// between BeginInit and EndInit.
            /// </summary>
            internal GroupTable() {
                this.TableName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 0);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Same rules as the matching ClassVariableDataTable constructor: no columns are
            /// created, three settings are copied only where they differ from the DataSet, and
            /// table must belong to a DataSet.
            /// </summary>
            internal GroupTable(global::System.Data.DataTable table) {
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
            
            internal global::System.Data.DataColumn EventHandlerColumn {
                get {
                    return this.eventHandlerColumn;
                }
            }
            
            /// <summary>
            /// Re-binds all four column fields by name; a name absent from Columns leaves its field
            /// null and breaks the EventRow property that reads it.
            /// </summary>
            internal void InitVars() {
                this.eventNameColumn = base.Columns["EventName"];
                this.eventTypeColumn = base.Columns["EventType"];
                this.classIdColumn = base.Columns["Classes_Id"];
                this.eventHandlerColumn = base.Columns["EventHandler"];
            }
            
            /// <summary>
            /// Column order is EventName, EventType, Classes_Id, EventHandler;
            /// AddVBtoCSEventRowWithValues depends on the first three positions. Classes_Id is an
            /// int with Hidden mapping, as in ClassVariableDataTable.
            /// </summary>
            private void InitClass() {
                this.eventNameColumn = new global::System.Data.DataColumn("EventName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eventNameColumn);
                this.eventTypeColumn = new global::System.Data.DataColumn("EventType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eventTypeColumn);
                this.classIdColumn = new global::System.Data.DataColumn("Classes_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.classIdColumn);
                this.eventHandlerColumn = new global::System.Data.DataColumn("EventHandler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eventHandlerColumn);
            }
            
            /// <summary>
            /// Returns a detached EventRow; it joins the table only when added.
            /// </summary>
            public SignatureDataSet.EventRow NewVBtoCSEventRow() {
                return ((EventRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table builds is an EventRow, which the indexer and the cast in each
            /// OnRow override rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EventRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EventRow);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed VBtoCSEventsRowChanged handlers; the same
            /// order holds for the Changing, Deleted and Deleting overrides below.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.vbtoCsEventsRowChanged != null)) {
                    this.vbtoCsEventsRowChanged(this, new VBtoCSEventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.vbtoCsEventsRowChanging != null)) {
                    this.vbtoCsEventsRowChanging(this, new VBtoCSEventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.vbtoCsEventsRowDeleted != null)) {
                    this.vbtoCsEventsRowDeleted(this, new VBtoCSEventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.vbtoCsEventsRowDeleting != null)) {
                    this.vbtoCsEventsRowDeleting(this, new VBtoCSEventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection at once instead of marking it Deleted.
            /// </summary>
            public void RemoveVBtoCSEventRow(SignatureDataSet.EventRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class EventRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table captured in the constructor; the properties read columns through it, so
            /// the table's column fields must be filled before any property is used.
            /// </summary>
            private GroupTable eventTable;
            
            internal EventRow(global::System.Data.DataRowBuilder builder) : 
                    base(builder) {
                this.eventTable = ((GroupTable)(this.Table));
            }
            
            /// <summary>
            /// DBNull in the column makes the cast fail, and the InvalidCastException is rethrown
            /// as StrongTypingException.
            /// </summary>
            public string EventName {
                get {
                    try {
                        return ((string)(this[this.eventTable.EventNameColumn]));
                    } catch (global::System.InvalidCastException ex) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                    }
                }
                set {
                    this[this.eventTable.EventNameColumn] = value;
                }
            }
            
            public string EventType {
                get {
                    try {
                        return ((string)(this[this.eventTable.EventTypeColumn]));
                    } catch (global::System.InvalidCastException ex) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                    }
                }
                set {
                    this[this.eventTable.EventTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// EventHandler is the column left unset by AddVBtoCSEventRowWithValues, so on such
            /// rows this getter throws; test IsEventHandlerNull first.
            /// </summary>
            public string EventHandler {
                get {
                    try {
                        return ((string)(this[this.eventTable.EventHandlerColumn]));
                    } catch (global::System.InvalidCastException ex) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                    }
                }
                set {
                    this[this.eventTable.EventHandlerColumn] = value;
                }
            }
            
            /// <summary>
            /// Both getter and setter use the parent relation named Class_VBtoCSEvent; the getter
            /// returns null when this row has no matching parent ClassRow.
            /// </summary>
            public SignatureDataSet.ClassRow ClassesRow {
                get {
                    return ((SignatureDataSet.ClassRow)(this.GetParentRow(this.Table.ParentRelations["Class_VBtoCSEvent"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Class_VBtoCSEvent"]);
                }
            }
            
            public bool IsEventHandlerNull() {
                return this.IsNull(this.eventTable.EventHandlerColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class VBtoCSEventRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Immutable holder passed to VBtoCSEventRowChangeEventHandler, set once by the
            /// constructor.
            /// </summary>
            private EventRow row;
            
            private global::System.Data.DataRowAction action;
            
            public VBtoCSEventRowChangeEvent(SignatureDataSet.EventRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
            
            public SignatureDataSet.EventRow Row {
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
        /// Handler delegates for the typed row-change events of SignatureDataSet; each takes the
        /// raising table as sender and the matching typed event argument.
        /// </summary>
        public delegate void ProjectRowChangeEventHandler(object sender, ProjectRowChangeEvent e);
        
        public delegate void ProjectFilesRowChangeEventHandler(object sender, ProjectRowChangeEvent2 e);
        
        public delegate void ClassRowChangeEventHandler(object sender, ClassRowChangeEvent e);
        
        public delegate void MethodRowChangeEventHandler(object sender, MethodRowChangeEvent e);
        
        public delegate void LabelRowChangeEventHandler(object sender, LabelRowChangeEvent e);
        
        public delegate void MethodVariablesRowChangeEventHandler(object sender, MethodVariablesRowChangeEvent e);
        
        public delegate void SignaturesRowChangeEventHandler(object sender, SignaturesRowChangeEvent e);
        
        public delegate void SignatureArgListsRowChangeEventHandler(object sender, SignatureArgListsRowChangeEvent e);
        
        public delegate void SignatureArgRowChangeEventHandler(object sender, SignatureArgRowChangeEvent e);
        
        public delegate void SignatureLineLabelsRowChangeEventHandler(object sender, SignatureLineRowChangeEvent e);
        
        public delegate void RecordRowChangeEventHandler(object sender, RecordRowChangeEvent e);
        
        public delegate void EntryRowChangeEventHandler(object sender, EntryRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the four ClassVariableDataTable events raised from its OnRow overrides.
        /// </summary>
        public delegate void ClassVariableRowChangeEventHandler(object sender, ClassVariableRowChangeEvent e);
        
        /// <summary>
        /// Handler type for the four GroupTable events; it carries an EventRow in
        /// VBtoCSEventRowChangeEvent.
        /// </summary>
        public delegate void VBtoCSEventRowChangeEventHandler(object sender, VBtoCSEventRowChangeEvent e);
    }
}
#pragma warning restore 1591
