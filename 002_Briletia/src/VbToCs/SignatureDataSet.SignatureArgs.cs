/*
 * Defines the strongly typed ADO.NET pieces for two kinds of signature data: a list row that finds
 * its argument rows, a table of argument rows with name, type and list-id columns, and a table of
 * label rows with a text column and a hidden integer column. Each table builds its columns once in
 * InitColumns, keeps them in fields, and rebinds those fields through InitVars after cloning. The
 * base DataTable calls NewRowFromBuilder for every new row, so every row of a table is its typed
 * row class. That is why the casts in the indexers, Add methods and child-row lookups hold. Change
 * notifications pass from the DataTable overrides into typed event objects that carry the row and
 * its DataRowAction. Each member body first calls MethodDefine1.Null and OnEntry with a fixed
 * integer, keeps the returned ticks, and hands them to OnExit before returning.
 */
#pragma warning disable 1591

namespace VbToCs {
    
    
    public partial class SignatureDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SignatureArgListsRow : global::System.Data.DataRow {

            /// <summary>
            /// Runs when the owning table's NewRowFromBuilder creates the row, so this.Table is
            /// already set here. The cast to AccountTable throws InvalidCastException if the row is
            /// built for a table of any other type.
            /// </summary>
            internal SignatureArgListsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This opening call, the OnEntry with its fixed integer and the closing OnExit
                // with the same ticks value form the same bracket around nearly every member
                // below. Any new return path should still pass the ticks to OnExit.
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4748);
                this.listsTable = ((AccountTable)(this.Table));
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Returns the child rows of this row across a child relation that is looked up by name
            /// in this table's ChildRelations. If no relation has that name, the lookup yields null
            /// and GetChildRows throws. If the row has no children, the result is an empty array
            /// rather than null.
            /// </summary>
            public SignatureArgRow[] GetSignatureArgRows() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4749);
                // The cast to SignatureArgRow[] succeeds only when the array that GetChildRows
                // builds for the child table has that element type. ContactTable.GetRowType
                // supplies that type.
                SignatureArgRow[] value = ((SignatureArgRow[])(this.GetChildRows(this.Table.ChildRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 433833740))])));
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class SignatureArgListsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Set once in the constructor and exposed read-only through Row, so a handler cannot
            /// swap the row it was given.
            /// </summary>
            private SignatureArgListsRow changedRow;

            /// <summary>
            /// Tells whether the row was added, changed, deleted, committed or rolled back. It is
            /// copied unchanged from the DataRowChangeEventArgs that triggered the event.
            /// </summary>
            private global::System.Data.DataRowAction changeAction;

            public SignatureArgListsRow Row {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4750);
                    SignatureArgListsRow value = this.changedRow;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4751);
                    global::System.Data.DataRowAction value = this.changeAction;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }
            
            /// <summary>
            /// Stores the row and action as given, with no null check, so Row can be null if a
            /// caller passes null.
            /// </summary>
            public SignatureArgListsRowChangeEvent(SignatureArgListsRow row, global::System.Data.DataRowAction action) : 
                    base() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4752);
                this.changedRow = row;
                this.changeAction = action;
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ContactTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Builds a fresh, empty table with its own columns. TableName is set first, and
            /// InitColumns runs between BeginInit and EndInit so the column setup is applied as one
            /// initialization step.
            /// </summary>
            internal ContactTable() {
                this.TableName = string.Intern(Common.Lines.StringDecoder.Decode("", 0));
                this.BeginInit();
                this.InitColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing DataTable but builds no columns. Both
            /// table and table.DataSet must be non-null, because DataSet is read in each of the
            /// three comparisons.
            /// </summary>
            internal ContactTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value. A table that just inherits the DataSet default
                // therefore keeps inheriting from whatever DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example, source "de-DE"
                // against a DataSet with "en-US" differ, so the source locale is copied; "en-US"
                // against "en-US" leaves this table's locale alone.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied every time, with no comparison against the
                // DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            
            /// <summary>
            /// Holds the string column created in InitColumns, or the column with the same name
            /// found by InitVars after a clone. SignatureArgName reads and writes through it.
            /// </summary>
            private global::System.Data.DataColumn nameColumn;
            
            private global::System.Data.DataColumn typeColumn;
            
            /// <summary>
            /// Holds the integer list-id column, which is MappingType.Hidden, so XML written from
            /// this table keeps it out of the visible element content. AddSignatureArgRow fills it
            /// from the parent list row.
            /// </summary>
            private global::System.Data.DataColumn listIdColumn;
            
            /// <summary>
            /// The four handler fields are multicast delegates built with Delegate.Combine and
            /// Delegate.Remove in the event accessors. Null means no subscriber, and the On*
            /// overrides test for that before invoking.
            /// </summary>
            private SignatureArgRowChangeEventHandler rowChangedHandler;
            
            private SignatureArgRowChangeEventHandler rowChangingHandler;
            
            private SignatureArgRowChangeEventHandler rowDeletedHandler;
            
            private SignatureArgRowChangeEventHandler rowDeletingHandler;

            /// <summary>
            /// Counts every row held in Rows, including rows marked Deleted that have not yet been
            /// accepted. It can therefore exceed the number of live rows.
            /// </summary>
            public int Count {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4753);
                    int value = this.Rows.Count;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            /// <summary>
            /// Returns the cached column field rather than looking it up by name. It stays correct
            /// only while the field has been set by InitColumns or InitVars.
            /// </summary>
            internal global::System.Data.DataColumn NameColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4754);
                    global::System.Data.DataColumn value = this.nameColumn;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            internal global::System.Data.DataColumn TypeColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4755);
                    global::System.Data.DataColumn value = this.typeColumn;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            internal global::System.Data.DataColumn ArgListIDColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4756);
                    global::System.Data.DataColumn value = this.listIdColumn;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to SignatureArgRow. An index below zero or at or
            /// past Rows.Count throws IndexOutOfRangeException from the row collection.
            /// </summary>
            public SignatureArgRow this[int index] {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4757);
                    SignatureArgRow value = ((SignatureArgRow)(this.Rows[index]));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            public event SignatureArgRowChangeEventHandler SignatureArgRowChanged {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4758);
                    // Delegate.Combine appends the handler to the existing list. Subscribing the
                    // same handler twice makes it run twice per event.
                    this.rowChangedHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4759);
                    // Delegate.Remove takes out the last matching entry. Removing the only
                    // subscriber sets the field back to null, which disables the call in
                    // OnRowChanged.
                    this.rowChangedHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            public event SignatureArgRowChangeEventHandler SignatureArgRowChanging {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4760);
                    // Same add and remove pattern as SignatureArgRowChanged, but it feeds
                    // OnRowChanging, which runs before the change is applied.
                    this.rowChangingHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4761);
                    this.rowChangingHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            public event SignatureArgRowChangeEventHandler SignatureArgRowDeleted {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4762);
                    // Feeds OnRowDeleted. Combining a null value leaves the current list
                    // unchanged.
                    this.rowDeletedHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4763);
                    this.rowDeletedHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            public event SignatureArgRowChangeEventHandler SignatureArgRowDeleting {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4764);
                    // Feeds OnRowDeleting, which runs before the row is marked deleted.
                    this.rowDeletingHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4765);
                    this.rowDeletingHandler = ((SignatureArgRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            /// <summary>
            /// Adds a row made earlier by NewSignatureArgRow or NewRow. The row collection throws
            /// ArgumentException if the row already belongs to a table or was made by a different
            /// table.
            /// </summary>
            public void AddExistingRow(SignatureArgRow row) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4768);
                this.Rows.Add(row);
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Creates a row, fills all three columns in one ItemArray assignment, and appends it
            /// to the table. The typed row is returned so the caller can keep working with it.
            /// </summary>
            public SignatureArgRow AddSignatureArgRow(string SignatureArgName, string SignatureArgType, SignatureArgListsRow parentSignatureArgListsRowByFK_SignatureArg_SignatureArgLists_Id) {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureArgRow o;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4769);
                // NewRow goes through NewRowFromBuilder, so the cast to SignatureArgRow always
                // matches the object this table creates.
                o = ((SignatureArgRow)(this.NewRow()));
                // ItemArray values go to columns in the order InitColumns added them: name, type,
                // list id. For example, the name "count", the type "Integer" and a parent whose
                // first column holds 7 give a row whose list-id column is 7. A null parent throws
                // NullReferenceException here, before anything is added.
                o.ItemArray = new object[] { SignatureArgName, SignatureArgType, parentSignatureArgListsRowByFK_SignatureArg_SignatureArgLists_Id[0]};
                this.Rows.Add(o);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return o;
            }
            
            /// <summary>
            /// Enumerates the underlying row collection, so foreach over the table yields each row
            /// as object. Rows marked Deleted are included, and adding or removing rows during
            /// enumeration invalidates the enumerator.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4770);
                global::System.Collections.IEnumerator value = this.Rows.GetEnumerator();
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// base.Clone creates the new table through CreateInstance and copies the schema
            /// without data. InitVars then rebinds the column fields by name, so the typed
            /// accessors of the clone use the clone's own columns and not this table's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                XenoCode.Profiling.MethodDefine1.Null();
                ContactTable cln;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4771);
                cln =        ((ContactTable)(base.Clone()));
                cln.InitVars();
                ContactTable value = cln;
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }

            /// <summary>
            /// Gives the base DataTable a ContactTable whenever it needs a new instance of this
            /// table, as in Clone. Because the parameterless constructor runs, the new instance
            /// starts with its own columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4772);
                ContactTable value = new ContactTable();
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// Looks up each column by name in this table's Columns collection. If a name is not
            /// present, the field becomes null and later accessors that use it fail.
            /// </summary>
            internal void InitVars() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4773);
                this.nameColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 944829383))];
                this.typeColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 387138189))];
                this.listIdColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 2035796054))];
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Creates the three columns, stores each in its field and adds them in a fixed order.
            /// AddSignatureArgRow relies on that order for its ItemArray, so reordering these
            /// statements changes which value lands in which column.
            /// </summary>
            private void InitColumns() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4774);
                // The name and type columns are strings with no expression and
                // MappingType.Element, so they are written as XML child elements.
                this.nameColumn =         new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 1054749476)), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.typeColumn =         new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 1019594741)), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.typeColumn);
                // The list-id column is an int marked Hidden, so it holds the parent link without
                // appearing in the table's XML element content.
                this.listIdColumn =         new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 97293885)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.listIdColumn);
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Returns a detached row that already has this table's schema. It does not join Rows
            /// until AddExistingRow or Rows.Add is called.
            /// </summary>
            public SignatureArgRow NewSignatureArgRow() {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureArgRow value;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4775);
                value = ((SignatureArgRow)(this.NewRow()));
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// The base DataTable calls this for every row it creates, including NewRow and
            /// loading. Returning SignatureArgRow here is what makes the typed casts elsewhere in
            /// this table valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureArgRow value;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4776);
                value = new SignatureArgRow(builder);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// Reports SignatureArgRow as the row type, so typed row arrays built for this table
            /// have that element type.
            /// </summary>
            protected override global::System.Type GetRowType() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4777);
                global::System.Type value = typeof(SignatureArgRow);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// Calls the base method first, so plain DataTable RowChanged handlers run before the
            /// typed event. e.Row is then cast to SignatureArgRow and paired with the same action.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4778);
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new SignatureArgRowChangeEvent(((SignatureArgRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            /// <summary>
            /// Runs before a change is committed, so a typed subscriber that throws here can stop
            /// the change the base table is about to apply.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4779);
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new SignatureArgRowChangeEvent(((SignatureArgRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            /// <summary>
            /// Fires after the row is marked deleted. The row object is passed on, but reading its
            /// current values at this point throws DeletedRowInaccessibleException.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4780);
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new SignatureArgRowChangeEvent(((SignatureArgRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            /// <summary>
            /// Fires before deletion, while the row's current values are still readable by typed
            /// handlers.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4781);
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new SignatureArgRowChangeEvent(((SignatureArgRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }

            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once, so the row is gone from
            /// Rows immediately, with no Deleted state left to roll back. A row not in this table
            /// causes an exception from the row collection.
            /// </summary>
            public void RemoveSignatureArgRow(SignatureArgRow row) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4782);
                this.Rows.Remove(row);
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class SignatureArgRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast once in the constructor. The typed properties read their
            /// column objects from it instead of looking columns up by name.
            /// </summary>
            private ContactTable table;

            /// <summary>
            /// The getter casts the stored value to string. A DBNull value makes that cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// as inner exception, so callers should test IsSignatureArgNameNull first.
            /// </summary>
            public string SignatureArgName {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    string value, value_1;
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4783);
                    try {
                        value = ((string)(this[this.table.NameColumn]));
                        value_1 = value;
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 588035258)), e);
                    }
                    // The extra locals only carry the result out of the try block, so the value
                    // can be returned after OnExit.
                    string value_2 = value_1;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value_2;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4784);
                    // Writes through the row indexer, which raises the table's changing and
                    // changed events. During an edit, those events are deferred until EndEdit.
                    this[this.table.NameColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }

            /// <summary>
            /// Same pattern as SignatureArgName, but on the type column. A DBNull value becomes
            /// StrongTypingException, and a string reads back unchanged.
            /// </summary>
            public string SignatureArgType {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    string value, value_1;
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4785);
                    try {
                        value = ((string)(this[this.table.TypeColumn]));
                        value_1 = value;
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 2139690912)), e);
                    }
                    string value_2 = value_1;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value_2;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4786);
                    this[this.table.TypeColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }

            /// <summary>
            /// Returns the parent list row across a parent relation looked up by name. The getter
            /// returns null when this row's key matches no parent. If the relation name is not
            /// found, the relation argument is null and GetParentRow throws.
            /// </summary>
            public SignatureArgListsRow SignatureArgListsRow {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4787);
                    SignatureArgListsRow value = ((SignatureArgListsRow)(this.GetParentRow(this.Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 1385238138))])));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4788);
                    // SetParentRow copies the parent's key into this row's foreign-key column.
                    // Passing null clears the link.
                    this.SetParentRow(value, Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 291579232))]);
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }

            /// <summary>
            /// Called only from ContactTable.NewRowFromBuilder. The cast to ContactTable throws if
            /// the row is ever built for another table type.
            /// </summary>
            internal SignatureArgRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4789);
                this.table = ((ContactTable)(this.Table));
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Checks the name column for DBNull. The SignatureArgName getter throws on DBNull, so
            /// this is the test to make before reading.
            /// </summary>
            public bool IsSignatureArgNameNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4790);
                bool value = this.IsNull(this.table.NameColumn);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// Stores DBNull in the name column. Afterwards IsSignatureArgNameNull returns true,
            /// and the SignatureArgName getter throws StrongTypingException until a string is set
            /// again.
            /// </summary>
            public void SetSignatureArgNameNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4791);
                this[this.table.NameColumn] = global::System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Same check as IsSignatureArgNameNull, but on the type column.
            /// </summary>
            public bool IsSignatureArgTypeNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4792);
                bool value = this.IsNull(this.table.TypeColumn);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// Stores DBNull in the type column, with the same effect on SignatureArgType as
            /// SetSignatureArgNameNull has on SignatureArgName.
            /// </summary>
            public void SetSignatureArgTypeNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4793);
                this[this.table.TypeColumn] = global::System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class SignatureArgRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Set once by the constructor. ContactTable's On* overrides fill it from the
            /// DataRowChangeEventArgs they receive.
            /// </summary>
            private SignatureArgRow changedRow;

            private global::System.Data.DataRowAction changeAction;

            public SignatureArgRow Row {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4794);
                    SignatureArgRow value = this.changedRow;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4795);
                    global::System.Data.DataRowAction value = this.changeAction;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }
            
            /// <summary>
            /// Called from ContactTable's row-event overrides with the cast row and the base
            /// event's action. Values are kept as given.
            /// </summary>
            public SignatureArgRowChangeEvent(SignatureArgRow row, global::System.Data.DataRowAction action) : 
                    base() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4796);
                this.changedRow = row;
                this.changeAction = action;
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class InvoiceTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Same build sequence as ContactTable: set TableName, then create the columns between
            /// BeginInit and EndInit.
            /// </summary>
            internal InvoiceTable() {
                this.TableName = string.Intern(Common.Lines.StringDecoder.Decode("", 0));
                this.BeginInit();
                this.InitColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table, following the same
            /// compare-then-copy rules as the ContactTable constructor. table.DataSet must be
            /// non-null, because each comparison reads it.
            /// </summary>
            internal InvoiceTable(global::System.Data.DataTable table) {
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
            /// String column created by InitColumns or rebound by InitVars. It is exposed as
            /// SignatureLineLabelColumn and filled first by AddSignatureLineLabelsRow.
            /// </summary>
            private global::System.Data.DataColumn textColumn;
            
            /// <summary>
            /// Integer column marked Hidden, exposed as SignatureIDColumn. It receives the parent
            /// signature row's key value in AddSignatureLineLabelsRow.
            /// </summary>
            private global::System.Data.DataColumn numberColumn;
            
            /// <summary>
            /// Handler fields of the label-row event type. The event accessors below combine
            /// subscribers into them and remove subscribers from them.
            /// </summary>
            private SignatureLineLabelsRowChangeEventHandler rowChangedHandler;
            
            private SignatureLineLabelsRowChangeEventHandler rowChangingHandler;
            
            private SignatureLineLabelsRowChangeEventHandler rowDeletedHandler;
            
            private SignatureLineLabelsRowChangeEventHandler rowDeletingHandler;

            /// <summary>
            /// Counts all rows in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            public int Count {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4797);
                    int value = this.Rows.Count;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            /// <summary>
            /// Returns the cached text column. It stays valid only after InitColumns or InitVars
            /// has set the field.
            /// </summary>
            internal global::System.Data.DataColumn SignatureLineLabelColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4798);
                    global::System.Data.DataColumn value = this.textColumn;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }

            internal global::System.Data.DataColumn SignatureIDColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4799);
                    global::System.Data.DataColumn value = this.numberColumn;
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to SignatureLineLabelsRow. An out-of-range index
            /// throws IndexOutOfRangeException.
            /// </summary>
            public SignatureLineLabelsRow this[int index] {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4800);
                    SignatureLineLabelsRow value = ((SignatureLineLabelsRow)(this.Rows[index]));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                    return value;
                }
            }
            
            public event SignatureLineLabelsRowChangeEventHandler SignatureLineLabelsRowChanged {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4801);
                    // Combine appends to the existing handler list, and Remove in the matching
                    // remove accessor sets the field back to null once the last handler is gone.
                    this.rowChangedHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4802);
                    this.rowChangedHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            public event SignatureLineLabelsRowChangeEventHandler SignatureLineLabelsRowChanging {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4803);
                    this.rowChangingHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4804);
                    this.rowChangingHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            public event SignatureLineLabelsRowChangeEventHandler SignatureLineLabelsRowDeleted {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4805);
                    this.rowDeletedHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4806);
                    this.rowDeletedHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }

            public event SignatureLineLabelsRowChangeEventHandler SignatureLineLabelsRowDeleting {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4807);
                    this.rowDeletingHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4808);
                    this.rowDeletingHandler = ((SignatureLineLabelsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
            }
            
            /// <summary>
            /// The row must come from this table's NewRow and must not already belong to a table,
            /// otherwise the row collection throws ArgumentException.
            /// </summary>
            public void AddExistingRow(SignatureLineLabelsRow row) {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4811);
                this.Rows.Add(row);
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Creates a label row, fills both columns in InitColumns order and appends it. The
            /// second value comes from the parent signature row's column at position 2, not
            /// position 0.
            /// </summary>
            public SignatureLineLabelsRow AddSignatureLineLabelsRow(string SignatureLineLabel, SignaturesRow parentSignaturesRowByFK_SignatureLineLabels_Signatures_Id) {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureLineLabelsRow o;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4812);
                o = ((SignatureLineLabelsRow)(this.NewRow()));
                // For example, the label "Approved by" and a parent whose third column holds 12
                // give a row with text "Approved by" and hidden id 12. A null parent throws
                // NullReferenceException before the row is added.
                o.ItemArray = new object[] { SignatureLineLabel, parentSignaturesRowByFK_SignatureLineLabels_Signatures_Id[2]};
                this.Rows.Add(o);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return o;
            }
            
            /// <summary>
            /// Enumerates the underlying row collection, including rows marked Deleted. Changing
            /// Rows during the loop invalidates the enumerator.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4813);
                global::System.Collections.IEnumerator value = this.Rows.GetEnumerator();
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// base.Clone creates the new table through CreateInstance and copies the schema.
            /// InitVars then points both column fields at the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                XenoCode.Profiling.MethodDefine1.Null();
                InvoiceTable cln;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4814);
                cln =        ((InvoiceTable)(base.Clone()));
                cln.InitVars();
                InvoiceTable value = cln;
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }

            /// <summary>
            /// Returns a new InvoiceTable, so tables that the base class creates, such as clones,
            /// keep the typed behaviour.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4815);
                InvoiceTable value = new InvoiceTable();
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// Rebinds both column fields by name from this table's Columns collection. A name that
            /// is not present leaves its field null.
            /// </summary>
            internal void InitVars() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4816);
                this.textColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 1740567530))];
                this.numberColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 421077595))];
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Adds the text column before the id column. AddSignatureLineLabelsRow's ItemArray
            /// depends on that order.
            /// </summary>
            private void InitColumns() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4817);
                this.textColumn =         new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 1459751385)), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn);
                this.numberColumn =         new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("", 1149628717)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.numberColumn);
                XenoCode.User.Profile.Profile.OnExit(ticks);
            }
            
            /// <summary>
            /// Returns a detached typed row with this table's schema. It joins Rows only through
            /// AddExistingRow or Rows.Add.
            /// </summary>
            public SignatureLineLabelsRow NewSignatureLineLabelsRow() {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureLineLabelsRow value;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4818);
                value = ((SignatureLineLabelsRow)(this.NewRow()));
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// The base DataTable calls this for each new row, so every row this table creates is a
            /// SignatureLineLabelsRow and the typed casts above hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureLineLabelsRow value;
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4819);
                value = new SignatureLineLabelsRow(builder);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
            
            /// <summary>
            /// Reports SignatureLineLabelsRow as the row type, so typed arrays for this table's
            /// rows use that element type.
            /// </summary>
            protected override global::System.Type GetRowType() {
                XenoCode.Profiling.MethodDefine1.Null();
                long ticks = XenoCode.User.Profile.Profile.OnEntry(4820);
                global::System.Type value = typeof(SignatureLineLabelsRow);
                XenoCode.User.Profile.Profile.OnExit(ticks);
                return value;
            }
        }
    }
}

#pragma warning restore 1591
