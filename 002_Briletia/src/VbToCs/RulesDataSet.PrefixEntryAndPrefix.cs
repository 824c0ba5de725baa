/*
 * Defines typed ADO.NET table, row and event-argument classes nested inside the rule data set. A
 * parent table holds one auto-incrementing key column, and each child rule row stores its parent's
 * first column value as the link. PrefixRow.GetPrefixRuleRows follows a named relation from that
 * key back down to the child rows. Each typed row caches its owning table when it is built and
 * reaches its columns through that table's column properties. PrefixRuleTable raises typed
 * row-change events after the base DataTable handlers have run.
 */
namespace VbToCs {
    using System;
    
    
    public partial class RulesDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Represents strongly named DataRow class.
        ///</summary>
        public partial class PrefixEntryRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table, cached once by the constructor; every null test and null setter below
            /// reads its column object from this field.
            /// </summary>
            private FifthDetailTable ruleTable;
            
            /// <summary>
            /// DataTable calls this through a DataRowBuilder rather than callers constructing it
            /// directly; the cast of Table throws InvalidCastException if the building table is not
            /// of the cached type.
            /// </summary>
            internal PrefixEntryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.ruleTable = ((FifthDetailTable)(this.Table));
            }
            
            /// <summary>
            /// Each IsColumnNNull and SetColumnNNull pair tests or stores DBNull in one column,
            /// numbered in the order of the column properties used: 1 is the rule name column and 9
            /// the regex flag column.
            /// </summary>
            public bool IsColumn1Null() {
                    return this.IsNull(this.ruleTable.RuleNameColumn);
                }
            /// <summary>
            /// Assigning DBNull goes through the normal DataRow indexer, so column rules still
            /// apply and the assignment throws when that column disallows nulls.
            /// </summary>
            public void SetColumn1Null() {
                    this[this.ruleTable.RuleNameColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn2Null() {
                    return this.IsNull(this.ruleTable.FileExtensionColumn);
                }
            public void SetColumn2Null() {
                    this[this.ruleTable.FileExtensionColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn3Null() {
                    return this.IsNull(this.ruleTable.MatchTextColumn);
                }
            public void SetColumn3Null() {
                    this[this.ruleTable.MatchTextColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn4Null() {
                    return this.IsNull(this.ruleTable.TableNameColumn);
                }
            public void SetColumn4Null() {
                    this[this.ruleTable.TableNameColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn5Null() {
                    return this.IsNull(this.ruleTable.FieldNameColumn);
                }
            public void SetColumn5Null() {
                    this[this.ruleTable.FieldNameColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn6Null() {
                    return this.IsNull(this.ruleTable.IsCallbackColumn);
                }
            public void SetColumn6Null() {
                    this[this.ruleTable.IsCallbackColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn7Null() {
                    return this.IsNull(this.ruleTable.InsertionTextColumn);
                }
            public void SetColumn7Null() {
                    this[this.ruleTable.InsertionTextColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn8Null() {
                    return this.IsNull(this.ruleTable.PriorityColumn);
                }
            public void SetColumn8Null() {
                    this[this.ruleTable.PriorityColumn] = global::System.Convert.DBNull;
                }
            
            public bool IsColumn9Null() {
                    return this.IsNull(this.ruleTable.IsRegexColumn);
                }
            public void SetColumn9Null() {
                    this[this.ruleTable.IsRegexColumn] = global::System.Convert.DBNull;
                }
        }

        /// <summary>
        /// Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class PrefixEntryRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row and action are set only by the constructor and exposed through read-only
            /// properties.
            /// </summary>
            private PrefixEntryRow row;
            
            private global::System.Data.DataRowAction action;

            public PrefixEntryRow Row {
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
            /// Stores exactly what it is given with no validation, so a null row is kept as null.
            /// </summary>
            public PrefixEntryRowChangeEvent(PrefixEntryRow row, global::System.Data.DataRowAction action) {
                    this.row = row;
                    this.action = action;
                }
        }

        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class PrefixRuleTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Column and constraint creation runs between BeginInit and EndInit so the schema is
            /// set up as a single initialization step.
            /// </summary>
            internal PrefixRuleTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 513949088);
                this.BeginInit();
                this.CreateSchema();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings only, not columns or rows. CaseSensitive, Locale and
            /// Namespace are copied only when they differ from the source's DataSet, so otherwise
            /// this table keeps inheriting them; the source must belong to a DataSet or the
            /// comparisons throw NullReferenceException.
            /// </summary>
            internal PrefixRuleTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString rather than by reference.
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
            /// Key column, created by CreateSchema on construction and looked up again by
            /// InitializeColumns after cloning.
            /// </summary>
            private global::System.Data.DataColumn idColumn;

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn PrefixRulesIdColumn {
                get {
                    return this.idColumn;
                }
            }
            
            /// <summary>
            /// The cast holds for rows built by this table, because NewRowFromBuilder always
            /// returns PrefixRow.
            /// </summary>
            public PrefixRow this[int index] {
                get {
                    return ((PrefixRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four typed events are raised by the OnRow overrides below, each after the
            /// matching base DataTable event.
            /// </summary>
            public event PrefixRulesRowChangeEventHandler PrefixRulesRowChanged;
            
            public event PrefixRulesRowChangeEventHandler PrefixRulesRowChanging;
            
            public event PrefixRulesRowChangeEventHandler PrefixRulesRowDeleted;
            
            public event PrefixRulesRowChangeEventHandler PrefixRulesRowDeleting;
            
            public void AddRow(PrefixRow row) {
                    this.Rows.Add(row);
                }

            /// <summary>
            /// The single null in ItemArray leaves the key column unset, so AutoIncrement fills it
            /// with the next id: 0, then 1, then 2 with the default seed and step. The row is added
            /// to the table at once and then returned.
            /// </summary>
            public PrefixRow AddNewRow() {
                    PrefixRow row = ((PrefixRow)(this.NewRow()));
                    object[] columnValues = new object[] {
                            null};
                    row.ItemArray = columnValues;
                    this.Rows.Add(row);
                    return row;
                }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                    return this.Rows.GetEnumerator();
                }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema into it, so
            /// the clone's cached idColumn field could point at the wrong column object;
            /// InitializeColumns rebinds it by name.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                    PrefixRuleTable cln = ((PrefixRuleTable)(base.Clone()));
                    cln.InitializeColumns();
                    return cln;
                }
            
            protected override global::System.Data.DataTable CreateInstance() {
                    return new PrefixRuleTable();
                }
            
            /// <summary>
            /// The name must match the one used in CreateSchema, because the collection lookup
            /// returns null when no column has that name.
            /// </summary>
            internal void InitializeColumns() {
                    this.idColumn = base.Columns["f1779adc8439f2b2"];
                }
            
            private void CreateSchema() {
                    // Integer key column with Hidden mapping, so XML serialization does not write
                    // it as an element or attribute.
                    this.idColumn = new global::System.Data.DataColumn("f1779adc8439f2b2", typeof(int), null, global::System.Data.MappingType.Hidden);
                    base.Columns.Add(this.idColumn);
                    // Passing true makes this unique constraint the table's primary key, which
                    // lets Rows.Find look rows up by id.
                    this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                        this.idColumn}, true));
                    // AllowDBNull false and Unique true restate the constraint's rules at the
                    // column level; generated ids start at the default seed of 0 and step by 1.
                    this.idColumn.AutoIncrement = true;
                    this.idColumn.AllowDBNull = false;
                    this.idColumn.Unique = true;
                }
            
            /// <summary>
            /// Unlike AddNewRow, the new row stays detached until it is passed to AddRow.
            /// </summary>
            public PrefixRow CreateRow() {
                    return ((PrefixRow)(this.NewRow()));
                }
            
            /// <summary>
            /// This hook makes NewRow, CreateRow and AddNewRow produce PrefixRow instances, which
            /// the casts elsewhere in this table depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new PrefixRow(builder);
                }
            
            /// <summary>
            /// Tells DataTable which row type to use when it allocates row arrays for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                    return typeof(PrefixRow);
                }
            
            /// <summary>
            /// The base handler runs first, so plain RowChanged subscribers see the change before
            /// the typed event; the typed event fires only when at least one handler is attached.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs args) {
                    base.OnRowChanged(args);
                    if ((this.PrefixRulesRowChanged != null)) {
                        this.PrefixRulesRowChanged(this, new PrefixRulesRowChangeEvent(((PrefixRow)(args.Row)), args.Action));
                    }
                }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs args) {
                    base.OnRowChanging(args);
                    if ((this.PrefixRulesRowChanging != null)) {
                        this.PrefixRulesRowChanging(this, new PrefixRulesRowChangeEvent(((PrefixRow)(args.Row)), args.Action));
                    }
                }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs args) {
                    base.OnRowDeleted(args);
                    if ((this.PrefixRulesRowDeleted != null)) {
                        this.PrefixRulesRowDeleted(this, new PrefixRulesRowChangeEvent(((PrefixRow)(args.Row)), args.Action));
                    }
                }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs args) {
                    base.OnRowDeleting(args);
                    if ((this.PrefixRulesRowDeleting != null)) {
                        this.PrefixRulesRowDeleting(this, new PrefixRulesRowChangeEvent(((PrefixRow)(args.Row)), args.Action));
                    }
                }
            
            /// <summary>
            /// Rows.Remove deletes the row and detaches it immediately, rather than leaving it
            /// marked Deleted, so no pending change remains for AcceptChanges or RejectChanges.
            /// </summary>
            public void RemoveRow(PrefixRow row) {
                    this.Rows.Remove(row);
                }
        }

        /// <summary>
        /// Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class PrefixRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table, cached once at construction in the same way as the other typed row.
            /// </summary>
            private PrefixRuleTable parentTable;
            
            internal PrefixRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.parentTable = ((PrefixRuleTable)(this.Table));
            }
            
            /// <summary>
            /// Finds the relation by name on this row's table, so a relation with exactly that name
            /// must be registered. The cast to PrefixRuleRow[] relies on the child table producing
            /// arrays of that row type.
            /// </summary>
            public PrefixRuleRow[] GetPrefixRuleRows() {
                    return ((PrefixRuleRow[])(this.GetChildRows(this.Table.ChildRelations["PrefixRules_PrefixRule"])));
                }
        }
        
        /// <summary>
        /// Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class PrefixRulesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Set once by the constructor, like the other event-argument class.
            /// </summary>
            private PrefixRow row;
            
            private global::System.Data.DataRowAction action;

            public PrefixRow Row {
                get {
                    return this.row;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }

            public PrefixRulesRowChangeEvent(PrefixRow row, global::System.Data.DataRowAction action) {
                    this.row = row;
                    this.action = action;
                }
        }

        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class PrefixRuleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Table setup runs between BeginInit and EndInit, as in PrefixRuleTable's constructor.
            /// </summary>
            internal PrefixRuleDataTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 1985469867);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Settings-only copy with the same rules as PrefixRuleTable's: CaseSensitive, Locale
            /// and Namespace are taken only when they differ from the source's DataSet.
            /// </summary>
            internal PrefixRuleDataTable(global::System.Data.DataTable table) {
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
            /// The nine column fields back the internal properties below, in order from
            /// RuleNameColumn for column1 to IsRegexColumn for column9.
            /// </summary>
            private global::System.Data.DataColumn column1;
            
            private global::System.Data.DataColumn column2;
            
            private global::System.Data.DataColumn column3;
            
            private global::System.Data.DataColumn column4;
            
            private global::System.Data.DataColumn column5;
            
            private global::System.Data.DataColumn column6;
            
            private global::System.Data.DataColumn column7;
            
            private global::System.Data.DataColumn column8;
            
            private global::System.Data.DataColumn column9;
            
            /// <summary>
            /// Column exposed as PrefixRulesIdColumn; it sits beside the nine rule columns and is
            /// the one a child's link to its parent row would belong in.
            /// </summary>
            private global::System.Data.DataColumn idColumn;

            /// <summary>
            /// Backing delegates for the custom event accessors; add and remove only combine or
            /// remove delegates on these fields.
            /// </summary>
            private ColumnChangeEventHandler prefixRuleRowChangedHandler;

            private ColumnChangeEventHandler prefixRuleRowChangingHandler;

            private ColumnChangeEventHandler prefixRuleRowDeletedHandler;

            private ColumnChangeEventHandler prefixRuleRowDeletingHandler;

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            internal global::System.Data.DataColumn RuleNameColumn {
                get {
                    return this.column1;
                }
            }

            internal global::System.Data.DataColumn FileExtensionColumn {
                get {
                    return this.column2;
                }
            }

            internal global::System.Data.DataColumn MatchTextColumn {
                get {
                    return this.column3;
                }
            }

            internal global::System.Data.DataColumn TableNameColumn {
                get {
                    return this.column4;
                }
            }

            internal global::System.Data.DataColumn FieldNameColumn {
                get {
                    return this.column5;
                }
            }

            internal global::System.Data.DataColumn IsCallbackColumn {
                get {
                    return this.column6;
                }
            }

            internal global::System.Data.DataColumn InsertionTextColumn {
                get {
                    return this.column7;
                }
            }

            internal global::System.Data.DataColumn PriorityColumn {
                get {
                    return this.column8;
                }
            }

            internal global::System.Data.DataColumn IsRegexColumn {
                get {
                    return this.column9;
                }
            }

            internal global::System.Data.DataColumn PrefixRulesIdColumn {
                get {
                    return this.idColumn;
                }
            }

            /// <summary>
            /// The cast throws InvalidCastException for any stored row that is not a PrefixRuleRow.
            /// </summary>
            public PrefixRuleRow this[int index] {
                get {
                    return ((PrefixRuleRow)(this.Rows[index]));
                }
            }

            public event ColumnChangeEventHandler PrefixRuleRowChanged {
                add {
                    this.prefixRuleRowChangedHandler += value;
                }
                remove {
                    this.prefixRuleRowChangedHandler -= value;
                }
            }
            
            public event ColumnChangeEventHandler PrefixRuleRowChanging {
                add {
                    this.prefixRuleRowChangingHandler += value;
                }
                remove {
                    this.prefixRuleRowChangingHandler -= value;
                }
            }
            
            public event ColumnChangeEventHandler PrefixRuleRowDeleted {
                add {
                    this.prefixRuleRowDeletedHandler += value;
                }
                remove {
                    this.prefixRuleRowDeletedHandler -= value;
                }
            }
            
            public event ColumnChangeEventHandler PrefixRuleRowDeleting {
                add {
                    this.prefixRuleRowDeletingHandler += value;
                }
                remove {
                    this.prefixRuleRowDeletingHandler -= value;
                }
            }
            
            public void AddRow(PrefixRuleRow row) {
                    this.Rows.Add(row);
                }
            
            /// <summary>
            /// ItemArray assigns values by column position, so the table's columns must follow this
            /// order: nine rule values, then the parent link. parentRow[0] is the parent's first
            /// column, which CreateSchema makes the id column. A parent whose id is 3 therefore
            /// gives the child the value 3. A null parentRow throws NullReferenceException before
            /// any row is added.
            /// </summary>
            public PrefixRuleRow AddPrefixRuleRow(string ruleName, string fileExtension, string matchText, string tableName, string fieldName, bool isCallback, string insertionText, int priority, bool isRegex, PrefixRow parentRow) {
                    PrefixRuleRow row = ((PrefixRuleRow)(this.NewRow()));
                    object[] columnValues = new object[] {
                            ruleName,
                            fileExtension,
                            matchText,
                            tableName,
                            fieldName,
                            isCallback,
                            insertionText,
                            priority,
                            isRegex,
                            parentRow[0]};
                    row.ItemArray = columnValues;
                    this.Rows.Add(row);
                    return row;
                }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                    return this.Rows.GetEnumerator();
                }
            
            /// <summary>
            /// The clone's cached column fields are refreshed by InitVars after base.Clone copies
            /// the schema, for the same reason as PrefixRuleTable.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                    PrefixRuleDataTable cln = ((PrefixRuleDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }
            
            /// <summary>
            /// base.Clone calls this to obtain a new empty instance of the typed table before
            /// copying the schema into it.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                    return new PrefixRuleDataTable();
                }
        }
    }
}
