/*
 * Defines a typed DataTable and a typed DataRow for local declarations, where each row links to a
 * procedure row, along with the event-argument type that their change events carry. The table
 * builds five columns in a fixed order and keeps them in fields. Rows read and write their values
 * through those stored columns with casts. Row changes pass through DataTable's OnRow hooks, which
 * run the base logic first and then call the typed handlers with a LocalDeclarationRowChangeEvent.
 * A second typed table, PriceTable, holds four stored columns and typed handler fields for
 * ProcedureCallRow rows.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace VbToCs {

    public partial class FormsDataSet : DataSet {

        public partial class ProceduresRowChangeEvent : EventArgs {

            /// <summary>
            /// Stores the row and action for typed procedure-row handlers to read; neither argument
            /// is checked, so a null row is passed on as given.
            /// </summary>
            public ProceduresRowChangeEvent(ProceduresRow row, DataRowAction action) {
                this.procedureRow = row;
                this.action = action;
            }
        }

        /// <summary>
        /// The debugger steps over this class's code. Rows find their values only through the
        /// column fields kept here, so BuildColumns and InitVars must use the same column names.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class LocalDeclarationDataTable : DataTable, System.Collections.IEnumerable {

            public LocalDeclarationDataTable() {
                // The table name is computed at run time. The columns are added between BeginInit
                // and EndInit so the table treats the additions as one initialization.
                this.TableName = Common.Lines.StringDecoder.Decode("", 1879741171);
                this.BeginInit();
                this.BuildColumns();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from an existing table but adds no columns.
            /// table.DataSet is dereferenced, so the source table must belong to a DataSet.
            /// </summary>
            internal LocalDeclarationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only when they differ from the
                // DataSet's values; leaving them unset lets this table keep inheriting them from
                // the DataSet that holds it. Locales are compared by name, so two equal cultures
                // count as the same.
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
            /// These column fields are filled by BuildColumns or InitVars. The row accessors index
            /// with them, so they must point at columns that belong to this table.
            /// </summary>
            private DataColumn localSymbolNameColumn;

            private DataColumn localSymbolTypeColumn;

            private DataColumn localReplacementSymbolTypeColumn;

            private DataColumn localDeclarationLineColumn;

            /// <summary>
            /// Holds the hidden procedure key column, whose column name is "localDeclarations".
            /// </summary>
            private DataColumn procedureIdColumn;

            /// <summary>
            /// One handler list per row event. Each stays null until a handler is added, and the
            /// OnRow overrides test for that before invoking.
            /// </summary>
            private LocalDeclarationRowChangeEventHandler localDeclarationRowChangedDelegate;

            private LocalDeclarationRowChangeEventHandler localDeclarationRowChangingDelegate;

            private LocalDeclarationRowChangeEventHandler localDeclarationRowDeletedDelegate;

            private LocalDeclarationRowChangeEventHandler localDeclarationRowDeletingDelegate;

            /// <summary>
            /// Counts everything in Rows, including rows marked Deleted until their changes are
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            internal DataColumn LocalSymbolNameColumn {
                get {
                    return this.localSymbolNameColumn;
                }
            }

            internal DataColumn LocalSymbolTypeColumn {
                get {
                    return this.localSymbolTypeColumn;
                }
            }

            internal DataColumn LocalReplacementSymbolTypeColumn {
                get {
                    return this.localReplacementSymbolTypeColumn;
                }
            }

            internal DataColumn LocalDeclarationLineColumn {
                get {
                    return this.localDeclarationLineColumn;
                }
            }

            internal DataColumn ProcedureIDColumn {
                get {
                    return this.procedureIdColumn;
                }
            }
            
            /// <summary>
            /// Casts the row at the given index; an index outside 0 to Count-1 throws from the Rows
            /// indexer.
            /// </summary>
            public LocalDeclarationRow this[int index] {
                get {
                    return ((LocalDeclarationRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Handlers added here are combined into the changed-handler field, which OnRowChanged
            /// invokes after the base event.
            /// </summary>
            public event LocalDeclarationRowChangeEventHandler localDeclarationsRowChanged {
                add {
                    this.localDeclarationRowChangedDelegate += value;
                }
                remove {
                    this.localDeclarationRowChangedDelegate -= value;
                }
            }

            public event LocalDeclarationRowChangeEventHandler localDeclarationsRowChanging {
                add {
                    this.localDeclarationRowChangingDelegate += value;
                }
                remove {
                    this.localDeclarationRowChangingDelegate -= value;
                }
            }

            public event LocalDeclarationRowChangeEventHandler localDeclarationsRowDeleted {
                add {
                    this.localDeclarationRowDeletedDelegate += value;
                }
                remove {
                    this.localDeclarationRowDeletedDelegate -= value;
                }
            }

            /// <summary>
            /// Shares its delegate field with localDeclarationsRowDeleting, so a handler added
            /// through either event runs on each deleting notification and can be removed through
            /// either. These are the only accessors that lock the instance while they change the
            /// field.
            /// </summary>
            public event LocalDeclarationRowChangeEventHandler flocalDeclarationsRowDeleting {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add {
                    this.localDeclarationRowDeletingDelegate += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove {
                    this.localDeclarationRowDeletingDelegate -= value;
                }
            }

            public event LocalDeclarationRowChangeEventHandler localDeclarationsRowDeleting {
                add {
                    this.localDeclarationRowDeletingDelegate += value;
                }
                remove {
                    this.localDeclarationRowDeletingDelegate -= value;
                }
            }

            /// <summary>
            /// Expects a row from NewLocalDeclarationRow; Rows.Add raises the changing and changed
            /// events with action Add.
            /// </summary>
            public void AddLocalDeclarationRow(LocalDeclarationRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds, fills and attaches a row in one step and returns the attached row.
            /// ProceduresRowParent is indexed directly, so passing null throws before any row is
            /// added.
            /// </summary>
            public LocalDeclarationRow AddLocalDeclaration(
                        string localSymbolName, 
                        string localSymbolType, 
                        string localReplacementSymbolType, 
                        int localDeclarationLine, 
                        ProceduresRow ProceduresRowParent) {
                LocalDeclarationRow rowLocalDeclarationRow = ((LocalDeclarationRow)(this.NewRow()));
                // The values follow BuildColumns order, with the parent's sixth column filling the
                // hidden procedure column; for example ("x", "Integer", "int", 12, p) yields an
                // ItemArray of x, Integer, int, 12, p[5].
                object[] columnValuesArray = new object[] {
                        localSymbolName,
                        localSymbolType,
                        localReplacementSymbolType,
                        localDeclarationLine,
                        ProceduresRowParent[5]};
                // Setting ItemArray while the row is still detached writes all five values at
                // once; only the next line attaches the row to the table.
                rowLocalDeclarationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLocalDeclarationRow);
                return rowLocalDeclarationRow;
            }
            
            /// <summary>
            /// Yields the DataRow objects in Rows, each of which is a LocalDeclarationRow, because
            /// NewRowFromBuilder creates every row.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone gets its instance from CreateInstance, so the cast holds; InitVars then
            /// looks up the clone's own columns by name so that its rows read the clone's columns.
            /// </summary>
            public override DataTable Clone() {
                LocalDeclarationDataTable cln = ((LocalDeclarationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Used by DataTable whenever it needs a fresh table of this type, such as during
            /// Clone; the constructor builds the standard columns.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new LocalDeclarationDataTable();
            }
            
            /// <summary>
            /// Rebinds each field by column name. A name that is missing leaves its field null, so
            /// any name change in BuildColumns must be mirrored here.
            /// </summary>
            internal void InitVars() {
                this.localSymbolNameColumn = base.Columns["localSymbolName"];
                this.localSymbolTypeColumn = base.Columns["localSymbolType"];
                this.localReplacementSymbolTypeColumn = base.Columns["localReplacementSymbolType"];
                this.localDeclarationLineColumn = base.Columns["localDeclarationLine"];
                this.procedureIdColumn = base.Columns["localDeclarations"];
            }
            
            /// <summary>
            /// The order in which columns are added fixes their positions, which
            /// AddLocalDeclaration's ItemArray relies on.
            /// </summary>
            private void BuildColumns() {
                this.localSymbolNameColumn = new global::System.Data.DataColumn("localSymbolName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.localSymbolNameColumn);
                this.localSymbolTypeColumn = new global::System.Data.DataColumn("localSymbolType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.localSymbolTypeColumn);
                this.localReplacementSymbolTypeColumn = new global::System.Data.DataColumn("localReplacementSymbolType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.localReplacementSymbolTypeColumn);
                this.localDeclarationLineColumn = new global::System.Data.DataColumn("localDeclarationLine", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.localDeclarationLineColumn);
                // Mapped as Hidden rather than Element, so this column is not written as an XML
                // element when the DataSet is serialized.
                this.procedureIdColumn = new global::System.Data.DataColumn("localDeclarations", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.procedureIdColumn);
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds; the returned row
            /// is detached until it is added.
            /// </summary>
            public LocalDeclarationRow NewLocalDeclarationRow() {
                return ((LocalDeclarationRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every new row, which is how each row in this table becomes
            /// a LocalDeclarationRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LocalDeclarationRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which type to use when it builds row arrays, for example the results
            /// of Select.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(LocalDeclarationRow);
            }

            /// <summary>
            /// The base call runs first, so plain RowChanged subscribers see the change before the
            /// typed handlers do; the same order holds in the three overrides below.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.localDeclarationRowChangedDelegate != null)) {
                    this.localDeclarationRowChangedDelegate(this, new LocalDeclarationRowChangeEvent(((LocalDeclarationRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.localDeclarationRowChangingDelegate != null)) {
                    this.localDeclarationRowChangingDelegate(this, new LocalDeclarationRowChangeEvent(((LocalDeclarationRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.localDeclarationRowDeletedDelegate != null)) {
                    this.localDeclarationRowDeletedDelegate(this, new LocalDeclarationRowChangeEvent(((LocalDeclarationRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.localDeclarationRowDeletingDelegate != null)) {
                    this.localDeclarationRowDeletingDelegate(this, new LocalDeclarationRowChangeEvent(((LocalDeclarationRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Takes the row out of Rows altogether, unlike DataRow.Delete, so no Deleted row stays
            /// behind for Count or change tracking.
            /// </summary>
            public void RemoveLocalDeclarationRow(LocalDeclarationRow row) {
                this.Rows.Remove(row);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public class LocalDeclarationRow : DataRow {
            
            /// <summary>
            /// Set once in the constructor from the owning table; every accessor below reaches its
            /// column through it.
            /// </summary>
            private LocalDeclarationDataTable localDeclarationTable;

            public string localSymbolName {
                get {
                    // A DBNull value makes this cast throw InvalidCastException, which is rethrown
                    // as StrongTypingException. Callers should check IsLocalSymbolNameNull first.
                    try {
                        return ((string)(this[this.localDeclarationTable.LocalSymbolNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("\'localSymbolName\' column value is not a \'System.DataTypes.String\' type." +
                                "", e);
                    }
                }
                set {
                    this[this.localDeclarationTable.LocalSymbolNameColumn] = value;
                }
            }
            
            public string localSymbolType {
                get {
                    try {
                        // Behaves the same as localSymbolName: a null value surfaces as
                        // StrongTypingException.
                        return ((string)(this[this.localDeclarationTable.LocalSymbolTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("\'localSymbolType\' column value is not a \'System.DataTypes.String\' type." +
                                "", e);
                    }
                }
                set {
                    this[this.localDeclarationTable.LocalSymbolTypeColumn] = value;
                }
            }
            
            public string localReplacementSymbolType {
                get {
                    try {
                        return ((string)(this[this.localDeclarationTable.LocalReplacementSymbolTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("\'localReplacementSymbolType\' column value is not a \'System.DataTypes.String\' " +
                                "type.", e);
                    }
                }
                set {
                    this[this.localDeclarationTable.LocalReplacementSymbolTypeColumn] = value;
                }
            }
            
            public int localDeclarationLine {
                get {
                    try {
                        // Unboxing DBNull to int also throws, so a null line number needs
                        // IsLocalDeclarationLineNull before it is read.
                        return ((int)(this[this.localDeclarationTable.LocalDeclarationLineColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("\'localDeclarationLine\' column value is not a \'System.DataTypes.Int\' type.", e);
                    }
                }
                set {
                    this[this.localDeclarationTable.LocalDeclarationLineColumn] = value;
                }
            }
            
            /// <summary>
            /// Finds the parent through the parent relation named "Relation1" on this table.
            /// GetParentRow gives null when no procedure row matches this row's key.
            /// </summary>
            public ProceduresRow ProceduresRow {
                get {
                    return ((ProceduresRow)(this.GetParentRow(this.Table.ParentRelations["Relation1"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child columns,
                    // which is how the hidden procedure column is kept in step.
                    this.SetParentRow(value, this.Table.ParentRelations["Relation1"]);
                }
            }
            
            /// <summary>
            /// Rows are created only through a DataRowBuilder from this table type, so the cast of
            /// Table is valid.
            /// </summary>
            internal LocalDeclarationRow(DataRowBuilder rb) : 
                    base(rb) {
                this.localDeclarationTable = ((LocalDeclarationDataTable)(this.Table));
            }

            /// <summary>
            /// Tests the stored value for DBNull; this is the safe check before reading the
            /// matching property.
            /// </summary>
            public bool IsLocalSymbolNameNull() {
                return this.IsNull(this.localDeclarationTable.LocalSymbolNameColumn);
            }

            public void SetLocalSymbolNameNull() {
                // Writes DBNull.Value; the localSymbolName getter then throws until a string is
                // written.
                this[this.localDeclarationTable.LocalSymbolNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocalSymbolTypeNull() {
                return this.IsNull(this.localDeclarationTable.LocalSymbolTypeColumn);
            }
            
            public void SetLocalSymbolTypeNull() {
                this[this.localDeclarationTable.LocalSymbolTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocalReplacementSymbolTypeNull() {
                return this.IsNull(this.localDeclarationTable.LocalReplacementSymbolTypeColumn);
            }

            public void SetLocalReplacementSymbolTypeNull() {
                this[this.localDeclarationTable.LocalReplacementSymbolTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLocalDeclarationLineNull() {
                return this.IsNull(this.localDeclarationTable.LocalDeclarationLineColumn);
            }
            
            public void SetLocalDeclarationLineNull() {
                this[this.localDeclarationTable.LocalDeclarationLineColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Immutable carrier for the row and action passed to the typed table's handlers.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class LocalDeclarationRowChangeEvent : EventArgs {
            
            private LocalDeclarationRow row;

            private DataRowAction action;
            
            public LocalDeclarationRow Row {
                get {
                    return this.row;
                }
            }
            
            public DataRowAction Action {
                get {
                    return this.action;
                }
            }
            
            public LocalDeclarationRowChangeEvent(LocalDeclarationRow row, DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public partial class PriceTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields for PriceTable; the internal accessors below return them in the order
            /// they are declared.
            /// </summary>
            private DataColumn keyColumn;

            private DataColumn app;

            private DataColumn beginLineColumn;

            private DataColumn endLineColumn;

            /// <summary>
            /// Typed handler lists that the event accessors below combine into.
            /// </summary>
            private WithStatementsRowChangeEventHandler StatementRowChanged;

            private WithStatementsRowChangeEventHandler StatementRowChanging;

            private WithStatementsRowChangeEventHandler StatementRowDeleted;

            private WithStatementsRowChangeEventHandler StatementRowDeleting;

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the column held in keyColumn.
            /// </summary>
            internal DataColumn With_VariableVariable {
                get {
                    return this.keyColumn;
                }
            }

            /// <summary>
            /// Returns the column held in app.
            /// </summary>
            internal DataColumn BeginLineVariable {
                get {
                    return this.app;
                }
            }

            /// <summary>
            /// Returns the column held in beginLineColumn.
            /// </summary>
            internal DataColumn EndLineVariable {
                get {
                    return this.beginLineColumn;
                }
            }

            /// <summary>
            /// Returns the column held in endLineColumn.
            /// </summary>
            internal DataColumn ProcedureIDColumn {
                get {
                    return this.endLineColumn;
                }
            }
            
            /// <summary>
            /// Casts the row at the given index to ProcedureCallRow; an index out of range throws
            /// from the Rows indexer.
            /// </summary>
            public ProcedureCallRow this[int index] {
                get {
                    return ((ProcedureCallRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adding and removing combine into the StatementRowChanged field.
            /// </summary>
            public event WithStatementsRowChangeEventHandler With_StatementsRowChanged {
                add {
                    this.StatementRowChanged += value;
                }
                remove {
                    this.StatementRowChanged -= value;
                }
            }

            /// <summary>
            /// Adding and removing combine into the StatementRowChanging field.
            /// </summary>
            public event WithStatementsRowChangeEventHandler With_StatementsRowChanging {
                add {
                    this.StatementRowChanging += value;
                }
                remove {
                    this.StatementRowChanging -= value;
                }
            }
        }
    }
}
