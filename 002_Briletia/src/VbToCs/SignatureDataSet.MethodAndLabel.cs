/*
 * Supplies strongly typed ADO.NET table, row and event-argument classes for method and label data
 * inside the SignatureDataSet. Each table makes its own row type through NewRowFromBuilder, so
 * NewRow and the typed New…Row helpers hand out MethodRow or LabelRow objects that read and write
 * cells through the column fields their table holds. The tables re-raise the standard DataTable
 * row events as typed events, after the base handling has run. Rows reach related rows through
 * relations looked up by name on the table's parent and child relation collections, so those
 * relations must be registered in the dataset before the accessors are used.
 */
#pragma warning disable 1591

namespace VbToCs {
    
    
    public partial class SignatureDataSet : global::System.Data.DataSet {
        public partial class MethodDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Creates the six method columns in a fixed order (name, three flags, id, class id),
            /// so a row's positional index follows this order; CreateLabelRow depends on that,
            /// reading index 4 as the id. The id and class-id columns use MappingType.Hidden, so
            /// they are not written as ordinary XML elements.
            /// </summary>
            private void InitMethodColumns() {
                this.methodNameColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 2006703322)), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.methodNameColumn);
                this.isMethodPropertyColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 1775217823)), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isMethodPropertyColumn);
                this.isGetPropertyColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 215440553)), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isGetPropertyColumn);
                this.isSetPropertyColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 49772268)), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isSetPropertyColumn);
                this.idColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 140504807)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
                this.classIdColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 248225230)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.classIdColumn);
                // The true argument makes this unique constraint the table's primary key, built on
                // the id column alone.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 2949709)), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                // AutoIncrement fills id for every added row; with the default seed 0 and step 1,
                // the first row gets 0 and the second gets 1, and AllowDBNull false means a row
                // can never keep an empty id.
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
            }

            /// <summary>
            ///Creates a new method row.
            ///</summary>
            public MethodRow NewMethodRow() {
                // NewRow goes through NewRowFromBuilder below, which is why this cast always
                // succeeds; the row is detached until it is added to Rows.
                return ((MethodRow)(this.NewRow()));
            }
            
            /// <summary>
            ///Creates a new row from a DataRowBuilder.
            ///</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The base calls this whenever it needs a row object, so every row in this table
                // is a MethodRow.
                return new MethodRow(builder);
            }
            
            /// <summary>
            ///Gets the row type.
            ///</summary>
            protected override global::System.Type GetRowType() {
                // The base uses this type when it builds row arrays, which lets casts such as the
                // LabelRow[] in GetLabelRows succeed.
                return typeof(MethodRow);
            }
            
            /// <summary>
            ///Trigger an event.
            ///</summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base runs first, so plain RowChanged subscribers see the change before the
                // typed handlers; the null check skips building event arguments when nobody has
                // subscribed.
                base.OnRowChanged(e);
                if ((this.methodRowChanged != null)) {
                    this.methodRowChanged(this, new MethodRowChangeEvent(((MethodRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Trigger an event.
            ///</summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same pattern as OnRowChanged, raised before the change is committed, so a
                // handler that throws here stops the change.
                base.OnRowChanging(e);
                if ((this.methodRowChanging != null)) {
                    this.methodRowChanging(this, new MethodRowChangeEvent(((MethodRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Trigger an event.
            ///</summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Raised after a row has been deleted, with the same row cast as the other
                // handlers.
                base.OnRowDeleted(e);
                if ((this.methodRowDeleted != null)) {
                    this.methodRowDeleted(this, new MethodRowChangeEvent(((MethodRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Trigger an event.
            ///</summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before deletion, so a typed handler can still read the row's current
                // values here.
                base.OnRowDeleting(e);
                if ((this.methodRowDeleting != null)) {
                    this.methodRowDeleting(this, new MethodRowChangeEvent(((MethodRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Remove a method row.
            ///</summary>
            public void RemoveMethodRow(MethodRow row) {
                // Rows.Remove takes the row out of the collection entirely instead of only marking
                // it Deleted, so no deleted state is left behind to write back.
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class MethodRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table as its typed class, so the accessors can reach the column
            /// fields without casting on every call.
            /// </summary>
            private MethodDataTable methodTable;
            
            internal MethodRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the builder passed to the base constructor, so the cast
                // here works for any row made by MethodDataTable.
                this.methodTable = ((MethodDataTable)(this.Table));
            }
            
            public string MethodName {
                get {
                    try {
                        // A DBNull cell fails this cast with InvalidCastException, which is
                        // rethrown as StrongTypingException; callers should test IsMethodNameNull
                        // first.
                        return ((string)(this[this.methodTable.MethodNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 1492143847)), e);
                    }
                }
                set {
                    // The setter writes straight through the row indexer, so column type checks
                    // and row events run as for any DataRow write.
                    this[this.methodTable.MethodNameColumn] = value;
                }
            }
            
            public bool isMethodProperty {
                get {
                    try {
                        // Reading a null flag throws StrongTypingException in the same way; use
                        // IsMethodPropertyNull to test first.
                        return ((bool)(this[this.methodTable.IsMethodPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 1047355468)), e);
                    }
                }
                set {
                    this[this.methodTable.IsMethodPropertyColumn] = value;
                }
            }
            
            public bool isGetProperty {
                get {
                    try {
                        // Same cast-and-rethrow pattern for the get flag; IsGetPropertyNull tests
                        // for an empty cell.
                        return ((bool)(this[this.methodTable.IsGetPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 1193866149)), e);
                    }
                }
                set {
                    this[this.methodTable.IsGetPropertyColumn] = value;
                }
            }
            
            public bool isSetProperty {
                get {
                    try {
                        // Same cast-and-rethrow pattern for the set flag; IsSetPropertyNull tests
                        // for an empty cell.
                        return ((bool)(this[this.methodTable.IsSetPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 1557883160)), e);
                    }
                }
                set {
                    this[this.methodTable.IsSetPropertyColumn] = value;
                }
            }
            
            public ClassRow ClassesRow {
                get {
                    // GetParentRow follows the named relation and returns the single matching
                    // class row, or null when no parent has this row's key.
                    return ((ClassRow)(this.GetParentRow(this.Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 535876943))])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child-key
                    // columns for that relation, which links the row to the given class.
                    this.SetParentRow(value, this.Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 2131282136))]);
                }
            }

            /// <summary>
            ///Gets whether the MethodName column value is null.
            ///</summary>
            public bool IsMethodNameNull() {
                // Test with this before reading MethodName to avoid the StrongTypingException that
                // the getter throws on DBNull.
                return this.IsNull(this.methodTable.MethodNameColumn);
            }
            
            /// <summary>
            ///Sets the MethodName column value to null.
            ///</summary>
            public void SetMethodNameNull() {
                // Writing DBNull is the only way to empty the cell, since the typed setter accepts
                // only a string.
                this[this.methodTable.MethodNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the isMethodProperty column value is null.
            ///</summary>
            public bool IsMethodPropertyNull() {
                // Checks the cell the isMethodProperty getter casts to bool.
                return this.IsNull(this.methodTable.IsMethodPropertyColumn);
            }
            
            /// <summary>
            ///Sets the isMethodProperty column value to null.
            ///</summary>
            public void SetMethodPropertyNull() {
                // Clears the flag to DBNull, after which the isMethodProperty getter throws until
                // a value is set again.
                this[this.methodTable.IsMethodPropertyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets whether the isGetProperty column value is null.
            ///</summary>
            public bool IsGetPropertyNull() {
                // Checks the cell behind isGetProperty before it is read.
                return this.IsNull(this.methodTable.IsGetPropertyColumn);
            }
            
            /// <summary>
            ///Sets the isGetProperty column value to null.
            ///</summary>
            public void SetGetPropertyNull() {
                // Clears the get flag to DBNull.
                this[this.methodTable.IsGetPropertyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets whether the isSetProperty column value is null.
            ///</summary>
            public bool IsSetPropertyNull() {
                // Checks the cell behind isSetProperty before it is read.
                return this.IsNull(this.methodTable.IsSetPropertyColumn);
            }
            
            /// <summary>
            ///Sets the isSetProperty column value to null.
            ///</summary>
            public void SetSetPropertyNull() {
                // Clears the set flag to DBNull.
                this[this.methodTable.IsSetPropertyColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets the child label rows of this method row.
            ///</summary>
            public LabelRow[] GetLabelRows() {
                // GetChildRows returns every label row whose key matches this row through the
                // named relation, as an empty array when there are none.
                return ((LabelRow[])(this.GetChildRows(this.Table.ChildRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 564958520))])));
            }
            
            /// <summary>
            ///Gets the child detail rows of this method row.
            ///</summary>
            public MethodDetailRow[] GetMethodDetailRows() {
                // Same lookup through a different named child relation, returning method detail
                // rows.
                return ((MethodDetailRow[])(this.GetChildRows(this.Table.ChildRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 389487869))])));
            }
            
            /// <summary>
            ///Gets the child signature rows of this method row.
            ///</summary>
            public SignaturesRow[] GetMethodNoteRows() {
                // Returns signature rows through its own named child relation, despite the method
                // name.
                return ((SignaturesRow[])(this.GetChildRows(this.Table.ChildRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 1951422945))])));
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class MethodRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// Set only by the constructor; the class exposes read-only properties, so handlers
            /// cannot swap the row or action.
            /// </summary>
            private MethodRow row;
            private global::System.Data.DataRowAction action;

            public MethodRow Row {
                get {
                    return this.row;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
            
            /// <summary>
            /// Pairs the changed row with the DataRowAction the base event reported.
            /// </summary>
            public MethodRowChangeEvent(MethodRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ErrorLineLabelsTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// BeginInit and EndInit bracket column creation, so the table finishes initialising
            /// only once all its columns exist.
            /// </summary>
            internal ErrorLineLabelsTable() {
                this.TableName = string.Intern(Common.Lines.StringDecoder.Decode("", 0));
                this.BeginInit();
                this.InitLabelColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only the settings that differ from the source's dataset, so the new table
            /// inherits the rest from whatever dataset it joins; the source table must belong to a
            /// DataSet, since its DataSet properties are read.
            /// </summary>
            internal ErrorLineLabelsTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two cultures with the same name
                // count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            
            /// <summary>
            /// Text column created first by InitLabelColumns, which puts the label at position 0 in
            /// ItemArray.
            /// </summary>
            private global::System.Data.DataColumn labelColumn;
            
            /// <summary>
            /// Int column created second, at position 0+1 in ItemArray; CreateLabelRow fills it
            /// with the method row's id.
            /// </summary>
            private global::System.Data.DataColumn lineNumberColumn;
            
            /// <summary>
            /// These four delegate fields back the typed events below and are invoked by the OnRow…
            /// overrides.
            /// </summary>
            private LabelRowChangeEventHandler labelRowChanged;
            
            private LabelRowChangeEventHandler labelRowChanging;
            
            private LabelRowChangeEventHandler labelRowDeleted;
            
            private LabelRowChangeEventHandler labelRowDeleting;
            
            /// <summary>
            /// Mirrors Rows.Count so callers can loop with the typed indexer.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn LabelColumn {
                get {
                    return this.labelColumn;
                }
            }
            
            /// <summary>
            /// Exposes the int column stored in lineNumberColumn, the one that receives the method
            /// id.
            /// </summary>
            internal global::System.Data.DataColumn MethodIDColumn {
                get {
                    return this.lineNumberColumn;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position; an index outside 0 to Count minus 1 throws from
            /// Rows.
            /// </summary>
            public LabelRow this[int index] {
                get {
                    return ((LabelRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Delegate.Combine and Delegate.Remove build a new invocation list on each add or
            /// remove, and removing a handler that was never added leaves the list as it was.
            /// </summary>
            public event LabelRowChangeEventHandler ErrorLineLabelsRowChanged {
                add {
                    this.labelRowChanged = ((LabelRowChangeEventHandler)(global::System.Delegate.Combine(this.labelRowChanged, value)));
                }
                remove {
                    this.labelRowChanged = ((LabelRowChangeEventHandler)(global::System.Delegate.Remove(this.labelRowChanged, value)));
                }
            }
            
            public event LabelRowChangeEventHandler ErrorLineLabelsRowChanging {
                add {
                    this.labelRowChanging = ((LabelRowChangeEventHandler)(global::System.Delegate.Combine(this.labelRowChanging, value)));
                }
                remove {
                    this.labelRowChanging = ((LabelRowChangeEventHandler)(global::System.Delegate.Remove(this.labelRowChanging, value)));
                }
            }
            
            public event LabelRowChangeEventHandler ErrorLineLabelsRowDeleted {
                add {
                    this.labelRowDeleted = ((LabelRowChangeEventHandler)(global::System.Delegate.Combine(this.labelRowDeleted, value)));
                }
                remove {
                    this.labelRowDeleted = ((LabelRowChangeEventHandler)(global::System.Delegate.Remove(this.labelRowDeleted, value)));
                }
            }
            
            public event LabelRowChangeEventHandler ErrorLineLabelsRowDeleting {
                add {
                    this.labelRowDeleting = ((LabelRowChangeEventHandler)(global::System.Delegate.Combine(this.labelRowDeleting, value)));
                }
                remove {
                    this.labelRowDeleting = ((LabelRowChangeEventHandler)(global::System.Delegate.Remove(this.labelRowDeleting, value)));
                }
            }

            /// <summary>
            /// The row should come from NewLabelRow on this table; Rows.Add rejects a row that
            /// already belongs to a table.
            /// </summary>
            public void AddLabelRow(LabelRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds a row in one step, so the returned row is already attached.
            /// </summary>
            public LabelRow CreateLabelRow(string Label, MethodRow MethodNameRow) {
                LabelRow rowBY = ((LabelRow)(this.NewRow()));
                // ItemArray fills columns by position: Label goes to the text column and
                // MethodNameRow[4] to the int column; index 4 of a MethodRow is its id, so a
                // method row with id 7 gives a label row holding 7, and a null method row throws
                // before anything is added.
                rowBY.ItemArray = new object[] {
                        Label,
                        MethodNameRow[4]};
                this.Rows.Add(rowBY);
                return rowBY;
            }
            
            /// <summary>
            /// Enumerates the untyped DataRow collection, so foreach callers need to cast to
            /// LabelRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// After the base copies the schema into a new instance, the column fields are re-bound
            /// by name so they point at the clone's own columns instead of stale ones.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ErrorLineLabelsTable cln = ((ErrorLineLabelsTable)(base.Clone()));
                cln.BindLabelColumns();
                return cln;
            }
            
            /// <summary>
            /// The base Clone and Copy call this to get an instance of the typed class rather than
            /// a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ErrorLineLabelsTable();
            }
            
            /// <summary>
            /// Looks the two columns up by name; when a name is absent the indexer yields null and
            /// the matching field stays null.
            /// </summary>
            internal void BindLabelColumns() {
                this.labelColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 1059038929))];
                this.lineNumberColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 1350928285))];
            }
            
            /// <summary>
            /// Column order is fixed here (text label, then int), and CreateLabelRow's ItemArray
            /// depends on it; the int column is Hidden, so it is not serialised as an element.
            /// </summary>
            private void InitLabelColumns() {
                this.labelColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 579537344)), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.labelColumn);
                this.lineNumberColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 825991117)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.lineNumberColumn);
            }

            /// <summary>
            /// Returns a detached LabelRow; call AddLabelRow to attach it.
            /// </summary>
            public LabelRow NewLabelRow() {
                return ((LabelRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row of this table a LabelRow, which keeps the casts in the indexer and
            /// event handlers valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LabelRow(builder);
            }
            
            /// <summary>
            /// Lets the base build typed LabelRow arrays, as GetLabelRows on MethodRow needs.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(LabelRow);
            }
            
            /// <summary>
            /// Runs the base event first, then the typed handler, skipping argument creation when
            /// no handler is attached.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.labelRowChanged != null)) {
                    this.labelRowChanged(this, new LabelRowChangeEvent(((LabelRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change commits, so an exception from a typed handler blocks it.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.labelRowChanging != null)) {
                    this.labelRowChanging(this, new LabelRowChangeEvent(((LabelRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a label row has been deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.labelRowDeleted != null)) {
                    this.labelRowDeleted(this, new LabelRowChangeEvent(((LabelRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.labelRowDeleting != null)) {
                    this.labelRowDeleting(this, new LabelRowChangeEvent(((LabelRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the collection entirely rather than marking it Deleted.
            /// </summary>
            public void RemoveLabelRow(LabelRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class LabelRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, used by the Label accessor to reach LabelColumn.
            /// </summary>
            private ErrorLineLabelsTable labelTable;
            
            public string Label {
                get {
                    try {
                        // An empty label cell fails the string cast and surfaces as
                        // StrongTypingException.
                        return ((string)(this[this.labelTable.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 889280265)), e);
                    }
                }
			// Calls Profile.OnEntry with a constant before the write and passes the value it
			// returns to OnExit afterwards; no finally wraps the write, so if it throws, OnExit is
			// not called.
			set
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4610); 
                base[this.labelTable.LabelColumn] = value;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
            }
        }
    }
}

#pragma warning restore 1591
