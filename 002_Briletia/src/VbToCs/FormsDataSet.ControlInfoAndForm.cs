namespace VbToCs {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FormsDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ContactTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            ///Overrides DataTable's OnRowDeleting method. This method raises the RowDeleting event.
            ///</summary>
            /// <param name="e">Row Change Event Data</param>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The base event fires first, then the typed handler with the row cast to
                // ControlInfoRow.
                base.OnRowDeleting(e);
                if ((this.rowDeleting != null)) {
                    this.rowDeleting(this, new ControlInfoRowChangeEvent(((ControlInfoRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Remove specified ControlInfoRow from the DataTable and mark it as deleted.
            ///</summary>
            /// <param name="row">ControlInfoRow to be removed from the DataTable</param>
            public void RemoveControlInfoRow(ControlInfoRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ControlInfoRow : global::System.Data.DataRow {
            
            private ContactTable controlInfoTable;

            /// <summary>
            ///Gets or sets the ControlName value for this row.
            ///</summary>
            public string ControlName {
                get {
                    try {
                        // A DBNull cell fails the string cast and surfaces as
                        // StrongTypingException. Check IsControlNameNull first.
                        return ((string)(this[this.controlInfoTable.ControlNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("ControlName column has a null value.", e);
                    }
                }
                set {
                    this[this.controlInfoTable.ControlNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the ControlType value for this row.
            ///</summary>
            public string ControlType {
                get {
                    try {
                        // A DBNull cell surfaces as StrongTypingException. Check IsControlTypeNull
                        // first.
                        return ((string)(this[this.controlInfoTable.ControlTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("ControlType column has a null value.", e);
                    }
                }
                set {
                    this[this.controlInfoTable.ControlTypeColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the ControlAlias value for this row.
            ///</summary>
            public string ControlAlias {
                get {
                    try {
                        // A DBNull cell surfaces as StrongTypingException. Check
                        // IsControlAliasNull first.
                        return ((string)(this[this.controlInfoTable.ControlAliasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("FormName column has a null value.", e);
                    }
                }
                set {
                    this[this.controlInfoTable.ControlAliasColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the parent SymbolsRow of this row.
            ///</summary>
            public SymbolsRow SymbolsRow {
                get {
                    // Relies on a parent relation named "hsymbols" being registered on this table.
                    // Returns null when no parent row matches this row's key.
                    return ((SymbolsRow)(this.GetParentRow(this.Table.ParentRelations["hsymbols"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["hsymbols"]);
                }
            }

            /// <summary>
            ///Initializes a new ControlInfoRow instance.
            ///</summary>
            /// <param name="rb"></param>
            internal ControlInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table is cached once. Every typed accessor reads its columns through this
                // reference.
                this.controlInfoTable = ((ContactTable)(this.Table));
            }
            

            /// <summary>
            ///Gets a value indicating whether the ControlName value of this row is null.
            ///</summary>
            public bool IsControlNameNull() {
                return this.IsNull(this.controlInfoTable.ControlNameColumn);
            }
            
            /// <summary>
            ///Sets the ControlName value of this row to null.
            ///</summary>
            public void SetControlNameNull() {
                this[this.controlInfoTable.ControlNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the ControlType value of this row is null.
            ///</summary>
            public bool IsControlTypeNull() {
                return this.IsNull(this.controlInfoTable.ControlTypeColumn);
            }
            
            /// <summary>
            ///Sets the ControlType value of this row to null.
            ///</summary>
            public void SetControlTypeNull() {
                this[this.controlInfoTable.ControlTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the ControlAlias value of this row is null.
            ///</summary>
            public bool IsControlAliasNull() {
                return this.IsNull(this.controlInfoTable.ControlAliasColumn);
            }

            /// <summary>
            ///Sets the ControlAlias value of this row to null.
            ///</summary>
            public void SetControlAliasNull() {
                this[this.controlInfoTable.ControlAliasColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ControlInfoRowChangeEvent : global::System.EventArgs {
            
            private ControlInfoRow row;

            private global::System.Data.DataRowAction action;
            
            /// <summary>
            ///Gets the row for this event.
            ///</summary>
            public ControlInfoRow Row {
                get {
                    return this.row;
                }
            }
            
            /// <summary>
            ///Gets the action for this event.
            ///</summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
            
            /// <summary>
            ///Initializes a new ControlInfoRowChangeEvent instance.
            ///</summary>
            public ControlInfoRowChangeEvent(ControlInfoRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FormTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public FormTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 1558359934);
                // BeginInit and EndInit bracket the column and constraint setup so the table's
                // initialization is completed in one step at EndInit.
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }

            /// <summary>
            /// This constructor copies only table-level settings and creates no columns. The column
            /// fields stay null until BindColumns runs. table.DataSet must be non-null, or the
            /// comparisons below throw.
            /// </summary>
            internal FormTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when it differs from the DataSet's. Setting
                // CaseSensitive, Locale or Namespace on a table stops it following the DataSet's
                // value, so matching values are left unset to keep that inheritance.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // The cultures are compared by name, so two equal cultures held in different
                // objects count as the same.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            
            private global::System.Data.DataColumn formNameColumn;

            private global::System.Data.DataColumn idColumn;

            private global::System.Data.DataColumn symbolsIdColumn;

            private FormRowChangeEventHandler rowChanged;

            private FormRowChangeEventHandler rowChanging;

            private FormRowChangeEventHandler rowDeleted;

            private FormRowChangeEventHandler rowDeleting;
            
            /// <summary>
            ///Gets the number of total rows in this DataTable.
            ///</summary>
            public int Count {
                get {
                    // This counts every row in Rows, including rows marked Deleted that have not
                    // yet been accepted.
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            ///Gets FormName DataColumn object.
            ///</summary>
            internal global::System.Data.DataColumn FormNameColumn {
                get {
                    return this.formNameColumn;
                }
            }
            
            /// <summary>
            ///Gets FormID DataColumn object.
            ///</summary>
            internal global::System.Data.DataColumn FormIDColumn {
                get {
                    return this.idColumn;
                }
            }
            
            /// <summary>
            ///Gets SymbolID DataColumn object.
            ///</summary>
            internal global::System.Data.DataColumn FileIDColumn {
                get {
                    return this.symbolsIdColumn;
                }
            }
            
            /// <summary>
            ///Gets the FormRow object at the specified index.
            ///</summary>
            public FormRow this[int index] {
                get {
                    // The index is a position in Rows, deleted rows included. An index out of
                    // range throws.
                    return ((FormRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            ///Occurs after a FormRow value is changed.
            ///</summary>
            public event FormRowChangeEventHandler FormsRowChanged {
                add {
                    this.rowChanged += value;
                }
                remove {
                    this.rowChanged -= value;
                }
            }
            
            /// <summary>
            ///Raised when a FormRow is changing.
            ///</summary>
            public event FormRowChangeEventHandler FormsRowChanging {
                add {
                    this.rowChanging += value;
                }
                remove {
                    this.rowChanging -= value;
                }
            }
            
            /// <summary>
            ///Raised when a FormRow is deleted.
            ///</summary>
            public event FormRowChangeEventHandler FormsRowDeleted {
                add {
                    this.rowDeleted += value;
                }
                remove {
                    this.rowDeleted -= value;
                }
            }
            
            /// <summary>
            ///Raised when attempting to Delete a FormRow
            ///</summary>
            public event FormRowChangeEventHandler FormsRowDeleting {
                add {
                    this.rowDeleting += value;
                }
                remove {
                    this.rowDeleting -= value;
                }
            }

            /// <summary>
            ///Adds a FormRow object to this DataTable.
            ///</summary>
            /// <param name="row"></param>
            public void AddFormRow(FormRow row) {
                // Adding runs the row events and the constraints. A duplicate FormID or a row that
                // already belongs to a table throws.
                this.Rows.Add(row);
            }

            /// <summary>
            ///Creates a FormRow and adds it to this DataTable.
            ///</summary>
            /// <param name="formName"></param>
            /// <param name="symbolsRowParent"></param>
            /// <returns></returns>
            public FormRow AddNewFormRow(string formName, SymbolsRow symbolsRowParent) {
                // Builds a row from positional values and adds it at once. The array follows the
                // column order set in CreateColumns (FormName, FormID, SymbolID). FormID is given
                // as null so the row keeps the value it got from auto-increment. SymbolID is
                // whatever the parent row holds at ordinal 8. A null symbolsRowParent throws
                // before any row is added.
                FormRow row = ((FormRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        formName,
                        null,
                        symbolsRowParent[8]};
                row.ItemArray = columnValuesArray;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            ///Returns an enumerator over the rows of this DataTable.
            ///</summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // The enumeration yields every row in Rows, deleted rows included. Changing Rows
                // during enumeration invalidates the enumerator.
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            ///Creates a copy of this DataTable.
            ///</summary>
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and then copies the schema.
                // BindColumns re-reads the column fields by name so the copy's typed accessors use
                // the copy's own columns rather than ones left over from construction.
                FormTable cln = ((FormTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }
            
            /// <summary>
            ///Returns a new DataTable of this type.
            ///</summary>
            protected override global::System.Data.DataTable CreateInstance() {
                // Used by base.Clone. The new instance gets the full column set from the public
                // constructor.
                return new FormTable();
            }
            
            /// <summary>
            ///Initiliazes the DataColumn member variables.
            ///</summary>
            internal void BindColumns() {
                // Columns are looked up by name. A missing column leaves its field null, and the
                // typed accessors then fail.
                this.formNameColumn = base.Columns["FormName"];
                this.idColumn = base.Columns["FormID"];
                this.symbolsIdColumn = base.Columns["SymbolID"];
            }
            
            /// <summary>
            ///Initializes required DataColumns and default values.
            ///</summary>
            private void CreateColumns() {
                // The order of these Add calls fixes the column ordinals. The positional ItemArray
                // in AddNewFormRow depends on that order.
                this.formNameColumn = new global::System.Data.DataColumn("FormName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.formNameColumn);
                // FormID and SymbolID are mapped as Hidden, so XML output does not write them as
                // ordinary elements.
                this.idColumn = new global::System.Data.DataColumn("FormID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
                this.symbolsIdColumn = new global::System.Data.DataColumn("SymbolID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.symbolsIdColumn);
                // The final true makes FormID the primary key. Two rows with the same FormID fail
                // with a ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("formsKey", new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                // New rows get FormID from the counter when NewRow is called. The column rejects
                // DBNull and duplicates, so a FormID must never be cleared by hand.
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
            }
            
            /// <summary>
            ///Creates a new FormRow from the NewRow method.
            ///</summary>
            public FormRow NewFormRow() {
                // The new row is detached and carries its auto-increment FormID. It joins the
                // table only after AddFormRow.
                return ((FormRow)(this.NewRow()));
            }
            
            /// <summary>
            ///Creates a new FormRow using DataRowBuilder.
            ///</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates is a FormRow, which keeps the casts in the
                // accessors and event wrappers valid.
                return new FormRow(builder);
            }
            
            /// <summary>
            ///Gets the type of the FormRow object for this DataTable.
            ///</summary>
            protected override global::System.Type GetRowType() {
                return typeof(FormRow);
            }
            
            /// <summary>
            ///Overrides DataTable's OnRowChanged method. This method raises the RowChanged event.
            ///</summary>
            /// <param name="e">Row Change Event Data</param>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first so the standard DataTable events fire before the typed
                // ones. The typed handler gets the same row cast to FormRow.
                base.OnRowChanged(e);
                if ((this.rowChanged != null)) {
                    this.rowChanged(this, new FormRowChangeEvent(((FormRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Overrides DataTable's OnRowChanging method. This method raises the RowChanging event.
            ///</summary>
            /// <param name="e">Row Change Event Data</param>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Base runs first, and an exception thrown from a changing handler cancels the
                // change. The null check skips allocating event arguments when nobody has
                // subscribed.
                base.OnRowChanging(e);
                if ((this.rowChanging != null)) {
                    this.rowChanging(this, new FormRowChangeEvent(((FormRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Overrides DataTable's OnRowDeleted method. This method raises the RowDeleted event.
            ///</summary>
            /// <param name="e">Row Change Event Data</param>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeleted != null)) {
                    this.rowDeleted(this, new FormRowChangeEvent(((FormRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Overrides DataTable's OnRowDeleting method. This method raises the RowDeleting event.
            ///</summary>
            /// <param name="e">Row Change Event Data</param>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Base runs first, then the typed deleting handler. Both run before the row is
                // marked deleted.
                base.OnRowDeleting(e);
                if ((this.rowDeleting != null)) {
                    this.rowDeleting(this, new FormRowChangeEvent(((FormRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Removes the specified FormRow object from the DataTable.
            ///</summary>
            public void RemoveFormRow(FormRow row) {
                // Rows.Remove detaches the row outright. No Deleted row is kept for a later
                // RejectChanges, and a row not in this table throws.
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FormRow : global::System.Data.DataRow {
            
            private FormTable formsTable;

            /// <summary>
            ///Gets or sets the FormName value for this row.
            ///</summary>
            public string FormName
            {
                get {
                    try {
                        // A DBNull cell fails the cast to string, and that failure is rethrown as
                        // StrongTypingException. Callers should check IsFormNameNull first when
                        // the value may be missing.
                        return ((string)(this[this.formsTable.FormNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("FormName column has a null value.", e);
                    }
                }
                set {
                    this[this.formsTable.FormNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SymbolsRow value for this row.
            ///</summary>
            public SymbolsRow SymbolsRow
            {
                get {
                    // Relies on the "hsymbols" parent relation. Returns null when no parent row
                    // matches. Setting null clears the link.
                    return ((SymbolsRow)(this.GetParentRow(this.Table.ParentRelations["hsymbols"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["hsymbols"]);
                }
            }

            /// <summary>
            ///Initializes a new FormRow instance.
            ///</summary>
            /// <param name="rb"></param>
            internal FormRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row is always built by FormTable.NewRowFromBuilder, so this cast matches the
                // owning table.
                this.formsTable = ((FormTable)(this.Table));
            }

            /// <summary>
            ///Gets a value indicating whether the FormName value of this row is null.
            ///</summary>
            public bool IsFormNameNull() {
                return this.IsNull(this.formsTable.FormNameColumn);
            }

            /// <summary>
            ///Sets the FormName value of this row to null.
            ///</summary>
            public void SetFormNameNull() {
                // Stores DBNull rather than a null reference. After this, FormName reads throw
                // until a value is set again.
                this[this.formsTable.FormNameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets ControlRows that are related to this record
            ///</summary>
            public ControlRow[] GetControlRows()
            {
                // Uses the "dependencyControls" child relation. The result is an empty array when
                // no child rows match. The cast holds only when the child table creates ControlRow
                // rows.
                return ((ControlRow[])(this.GetChildRows(this.Table.ChildRelations["dependencyControls"])));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FormRowChangeEvent : global::System.EventArgs {
            
            private FormRow row;
            
            private global::System.Data.DataRowAction action;
            
            /// <summary>
            ///Gets the FormRow for this event.
            ///</summary>
            public FormRow Row {
                get {
                    return this.row;
                }
            }
            
            /// <summary>
            ///Gets the DataRowAction for this event.
            ///</summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
            
            /// <summary>
            ///Initializes a new FormRowChangeEvent instance.
            ///</summary>
            public FormRowChangeEvent(FormRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class ClientTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn formControlNameColumn;

            private global::System.Data.DataColumn controlInfoIdColumn;

            private global::System.Data.DataColumn formIdColumn;

            private ControlRowChangeEventHandler controlsRowChanged;

            private ControlRowChangeEventHandler controlsRowChanging;

            private ControlRowChangeEventHandler controlsRowDeleted;

            private ControlRowChangeEventHandler controlsRowDeleting;
            
            /// <summary>
            ///Gets the number of total rows in this DataTable.
            ///</summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            ///Gets ControlName DataColumn object.
            ///</summary>
            internal global::System.Data.DataColumn FormControlNameColumn {
                get {
                    return this.formControlNameColumn;
                }
            }
            
            /// <summary>
            ///Gets ControlID DataColumn object.
            ///</summary>
            internal global::System.Data.DataColumn ControlIDColumn {
                get {
                    return this.controlInfoIdColumn;
                }
            }
            
            /// <summary>
            ///Gets FormID DataColumn object.
            ///</summary>
            internal global::System.Data.DataColumn FormIDColumn {
                get {
                    return this.formIdColumn;
                }
            }
            
            /// <summary>
            ///Gets ControlRow object at the specified index.
            ///</summary>
            public ControlRow this[int index] {
                get {
                    return ((ControlRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            ///Occurs when a ControlRow value is changed.
            ///</summary>
            public event ControlRowChangeEventHandler ControlsRowChanged {
                add {
                    this.controlsRowChanged += value;
                }
                remove {
                    this.controlsRowChanged -= value;
                }
            }
            
            /// <summary>
            ///Occurs when a ControlRow value is changing.
            ///</summary>
            public event ControlRowChangeEventHandler ControlsRowChanging {
                add {
                    this.controlsRowChanging += value;
                }
                remove {
                    this.controlsRowChanging -= value;
                }
            }
            
        }   
        
    }
}
