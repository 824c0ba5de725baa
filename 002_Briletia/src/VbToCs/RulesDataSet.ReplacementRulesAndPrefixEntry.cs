/*
 * Defines a strongly typed rule table and row on top of ADO.NET: FifthDetailTable builds ten typed
 * columns, creates PrefixEntryRow objects for its rows, and republishes the DataTable row events
 * as its own typed events. Each PrefixEntryRow reads and writes its fields through the owning
 * table's column properties, and it finds its parent ReplacementRulesRow through the relation
 * named "ReplacementRules_ReplacementRule". ReplacementRulesRow uses the same relation in the
 * other direction to list its child rows. The column fields must be bound, either by InitClass at
 * construction or by InitVars after cloning, before any typed accessor is used.
 */
namespace VbToCs {
    using System;
    
    
    public partial class RulesDataSet : System.Data.DataSet {
        public partial class ReplacementRulesRow : System.Data.DataRow {
            /// <summary>
            /// Returns the child rows linked to this row through the relation named
            /// "ReplacementRules_ReplacementRule", cast to the typed row array, so a rule set
            /// yields its individual rules.
            /// </summary>
            public PrefixEntryRow[] GetReplacementRules() {
                return ((PrefixEntryRow[])(this.GetChildRows(this.Table.ChildRelations["ReplacementRules_ReplacementRule"])));
            }
        }
        
        /// <summary>
        /// Immutable event argument that pairs a ReplacementRulesRow with the DataRowAction that
        /// was applied to it; both values are fixed at construction and exposed read-only.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ReplacementRuleRowChangeEvent : System.EventArgs {
            
            private ReplacementRulesRow row;

            private System.Data.DataRowAction action;
            
            public ReplacementRulesRow Row {
                get {
                    return this.row;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }

            public ReplacementRuleRowChangeEvent(ReplacementRulesRow row, System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }

        /// <summary>
        /// Typed DataTable whose rows are PrefixEntryRow instances; it also implements IEnumerable
        /// over its Rows collection, so it can be used directly in a foreach loop.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class FifthDetailTable : System.Data.DataTable, System.Collections.IEnumerable {
            internal FifthDetailTable() {
                // The table name comes from the decoder call, and it is set before BeginInit so
                // the name is in place while InitClass adds the columns; EndInit then completes
                // initialization.
                this.TableName = Common.Lines.StringDecoder.Decode("", 2058834709);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from another table and does not call InitClass, so
            /// the new table gets no columns and its column fields stay null until InitVars runs
            /// against a populated column collection.
            /// </summary>
            internal FifthDetailTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value, so inherited settings stay inherited;
                // table.DataSet must not be null here, or these property reads throw.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their ToString names, so two distinct CultureInfo
                // objects for the same culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            private System.Data.DataColumn ruleNameColumn;

            private System.Data.DataColumn fileExtensionColumn;

            private System.Data.DataColumn matchTextColumn;

            private System.Data.DataColumn tableNameColumn;

            private System.Data.DataColumn fieldNameColumn;

            private System.Data.DataColumn isCallbackColumn;

            private System.Data.DataColumn insertionTextColumn;

            private System.Data.DataColumn priorityColumn;

            private System.Data.DataColumn isRegexColumn;

            private System.Data.DataColumn rulesIdColumn;

            /// <summary>
            /// Private delegate fields behind the four public events; the custom add/remove
            /// accessors combine and remove subscribers here, and the OnRow overrides invoke them.
            /// </summary>
            private TableClearEventHandler rowChangedHandler;

            private TableClearEventHandler rowChangingHandler;

            private TableClearEventHandler rowDeletedHandler;

            private TableClearEventHandler rowDeletingHandler;
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            internal System.Data.DataColumn RuleNameColumn {
                get {
                    return this.ruleNameColumn;
                }
            }

            internal System.Data.DataColumn FileExtensionColumn {
                get {
                    return this.fileExtensionColumn;
                }
            }

            internal System.Data.DataColumn MatchTextColumn {
                get {
                    return this.matchTextColumn;
                }
            }

            internal System.Data.DataColumn TableNameColumn {
                get {
                    return this.tableNameColumn;
                }
            }

            internal System.Data.DataColumn FieldNameColumn {
                get {
                    return this.fieldNameColumn;
                }
            }

            internal System.Data.DataColumn IsCallbackColumn {
                get {
                    return this.isCallbackColumn;
                }
            }

            internal System.Data.DataColumn InsertionTextColumn {
                get {
                    return this.insertionTextColumn;
                }
            }

            internal System.Data.DataColumn PriorityColumn {
                get {
                    return this.priorityColumn;
                }
            }

            internal System.Data.DataColumn IsRegexColumn {
                get {
                    return this.isRegexColumn;
                }
            }

            internal System.Data.DataColumn ReplacementRulesIdColumn {
                get {
                    return this.rulesIdColumn;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to PrefixEntryRow; an index outside 0..Count-1
            /// throws from the Rows collection.
            /// </summary>
            public PrefixEntryRow this[int index] {
                get {
                    return ((PrefixEntryRow)(this.Rows[index]));
                }
            }

            public event TableClearEventHandler ReplacementRuleRowChanged {
                add {
                    this.rowChangedHandler += value;
                }
                remove {
                    this.rowChangedHandler -= value;
                }
            }
            
            public event TableClearEventHandler ReplacementRuleRowChanging {
                add {
                    this.rowChangingHandler += value;
                }
                remove {
                    this.rowChangingHandler -= value;
                }
            }
            
            public event TableClearEventHandler ReplacementRuleRowDeleted {
                add {
                    this.rowDeletedHandler += value;
                }
                remove {
                    this.rowDeletedHandler -= value;
                }
            }
            
            public event TableClearEventHandler ReplacementRuleRowDeleting {
                add {
                    this.rowDeletingHandler += value;
                }
                remove {
                    this.rowDeletingHandler -= value;
                }
            }
            
            public void AddRow(PrefixEntryRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds a row from positional values whose order must match the column order set up
            /// in InitClass, ending with RulesId. The last value is the parent's first column, so
            /// for a parent row whose [0] holds 7, RulesId becomes 7. A null parent throws
            /// NullReferenceException before any row is added.
            /// </summary>
            public PrefixEntryRow AddRowFromValues(string RuleName, string FileExtension, string MatchText, string TableName, string FieldName, bool IsCallback, string InsertionText, int Priority, bool IsRegex, ReplacementRulesRow parentReplacementRulesRowByReplacementRules_ReplacementRule) {
                PrefixEntryRow rowPrefixEntryRow = ((PrefixEntryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        RuleName,
                        FileExtension,
                        MatchText,
                        TableName,
                        FieldName,
                        IsCallback,
                        InsertionText,
                        Priority,
                        IsRegex,
                        parentReplacementRulesRowByReplacementRules_ReplacementRule[0]};
                // Assigning ItemArray sets every column in one step; the array must have exactly
                // as many values as the table has columns, and each value must convert to that
                // column's type.
                rowPrefixEntryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrefixEntryRow);
                return rowPrefixEntryRow;
            }
            
            /// <summary>
            /// Virtual so a subclass can change enumeration; the base version yields the DataRow
            /// objects in Rows order.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a new instance from CreateInstance; InitVars then
            /// rebinds the column fields to the clone's own columns so its typed accessors don't
            /// refer to columns of another table.
            /// </summary>
            public override System.Data.DataTable Clone() {
                FifthDetailTable cln = ((FifthDetailTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Overridden so that cloning and other framework-driven copies produce a
            /// FifthDetailTable rather than a plain DataTable.
            /// </summary>
            protected override System.Data.DataTable CreateInstance() {
                return new FifthDetailTable();
            }
            
            /// <summary>
            /// Looks up each column by name; the DataColumnCollection string indexer returns null
            /// for an unknown name, so a renamed column leaves its field null rather than failing
            /// here.
            /// </summary>
            internal void InitVars() {
                this.ruleNameColumn = base.Columns["RuleName"];
                this.fileExtensionColumn = base.Columns["FileExtension"];
                this.matchTextColumn = base.Columns["MatchText"];
                this.tableNameColumn = base.Columns["TableName"];
                this.fieldNameColumn = base.Columns["FieldName"];
                this.isCallbackColumn = base.Columns["IsCallback"];
                this.insertionTextColumn = base.Columns["InsertionText"];
                this.priorityColumn = base.Columns["Priority"];
                this.isRegexColumn = base.Columns["IsRegex"];
                this.rulesIdColumn = base.Columns["RulesId"];
            }
            
            /// <summary>
            /// Creates the ten columns in a fixed order, which AddRowFromValues relies on for its
            /// positional value array; none has a default value or expression.
            /// </summary>
            private void InitClass() {
                this.ruleNameColumn = new System.Data.DataColumn("RuleName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.ruleNameColumn);
                this.fileExtensionColumn = new System.Data.DataColumn("FileExtension", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.fileExtensionColumn);
                this.matchTextColumn = new System.Data.DataColumn("MatchText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.matchTextColumn);
                this.tableNameColumn = new System.Data.DataColumn("TableName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.tableNameColumn);
                this.fieldNameColumn = new System.Data.DataColumn("FieldName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.fieldNameColumn);
                this.isCallbackColumn = new System.Data.DataColumn("IsCallback", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.isCallbackColumn);
                this.insertionTextColumn = new System.Data.DataColumn("InsertionText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.insertionTextColumn);
                this.priorityColumn = new System.Data.DataColumn("Priority", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.priorityColumn);
                this.isRegexColumn = new System.Data.DataColumn("IsRegex", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.isRegexColumn);
                // RulesId links each rule to its parent ReplacementRulesRow; it is mapped as
                // Hidden, unlike the Element columns above, so XML output does not write it as an
                // ordinary child element.
                this.rulesIdColumn = new System.Data.DataColumn("RulesId", typeof(int), null, System.Data.MappingType.Hidden);
                base.Columns.Add(this.rulesIdColumn);
            }
            
            /// <summary>
            /// Creates a detached typed row with this table's schema; it is not in Rows until
            /// passed to AddRow.
            /// </summary>
            public PrefixEntryRow NewReplacementRuleRow() {
                return ((PrefixEntryRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The framework calls this for every new row, which is why the casts to PrefixEntryRow
            /// in the indexer and event overrides hold.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new PrefixEntryRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(PrefixEntryRow);
            }
            
            /// <summary>
            /// The base handler runs first so standard DataTable subscribers see the change before
            /// the typed event fires; the typed event is raised only if at least one handler is
            /// attached.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new PrefixEntryRowChangeEvent(((PrefixEntryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed, so a handler that throws here can stop the
            /// change.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new PrefixEntryRowChangeEvent(((PrefixEntryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after a row is marked deleted; the row object is still passed to handlers.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new PrefixEntryRowChangeEvent(((PrefixEntryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before deletion, so a handler that throws can stop the delete.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new PrefixEntryRowChangeEvent(((PrefixEntryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once, unlike DataRow.Delete, which
            /// only marks it as deleted until changes are accepted.
            /// </summary>
            public void RemoveRow(PrefixEntryRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class PrefixEntryRow : System.Data.DataRow {
            

            /// <summary>
            /// Each typed getter casts the stored value; a DBNull value fails the cast, and that
            /// InvalidCastException is rethrown as a StrongTypingException that names the column
            /// and keeps the original as its inner exception.
            /// </summary>
            public string RuleName {
                get {
                    try {
                        return ((string)(this[this.ruleTable.RuleNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'RuleName\' in der Tabelle \'ReplacementRuleDataTable\' is" +
                                "t DBNull.", e);
                    }
                }
                // Setters write through the column object held by the owning table, so ruleTable
                // must be bound to a FifthDetailTable whose column fields are set.
                set {
                    this[this.ruleTable.RuleNameColumn] = value;
                }
            }
            
            public string FileExtension {
                get {
                    try {
                        return ((string)(this[this.ruleTable.FileExtensionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'FileExtension\' in der Tabelle \'ReplacementRuleDataTab" +
                                "le\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.FileExtensionColumn] = value;
                }
            }
            
            public string MatchText {
                get {
                    try {
                        return ((string)(this[this.ruleTable.MatchTextColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'MatchText\' in der Tabelle \'ReplacementRuleDataTable\' " +
                                "ist DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.MatchTextColumn] = value;
                }
            }
            
            public string TableName {
                get {
                    try {
                        return ((string)(this[this.ruleTable.TableNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'TableName\' in der Tabelle \'ReplacementRuleDataTable\' " +
                                "ist DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.TableNameColumn] = value;
                }
            }
            
            public string FieldName {
                get {
                    try {
                        return ((string)(this[this.ruleTable.FieldNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'FieldName\' in der Tabelle \'ReplacementRuleDataTable\' " +
                                "ist DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.FieldNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Value-type getters such as this one follow the same rule: reading an unset boolean
            /// column throws StrongTypingException rather than returning false.
            /// </summary>
            public bool IsCallback {
                get {
                    try {
                        return ((bool)(this[this.ruleTable.IsCallbackColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'IsCallback\' in der Tabelle \'ReplacementRuleDataTable\' " +
                                "ist DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.IsCallbackColumn] = value;
                }
            }
            
            public string InsertionText {
                get {
                    try {
                        return ((string)(this[this.ruleTable.InsertionTextColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'InsertionText\' in der Tabelle \'ReplacementRuleDataTa" +
                                "ble\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.InsertionTextColumn] = value;
                }
            }
            
            /// <summary>
            /// An unset Priority throws on read instead of returning 0, so code that sorts or
            /// compares rules must make sure the column holds a value.
            /// </summary>
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.ruleTable.PriorityColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'Priority\' in der Tabelle \'ReplacementRuleDataTable" +
                                "\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.PriorityColumn] = value;
                }
            }
            
            public bool IsRegex {
                get {
                    try {
                        return ((bool)(this[this.ruleTable.IsRegexColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Der Wert für die Spalte \'IsRegex\' in der Tabelle \'ReplacementRuleDataTable\' i" +
                                "st DBNull.", e);
                    }
                }
                set {
                    this[this.ruleTable.IsRegexColumn] = value;
                }
            }

            /// <summary>
            /// Resolves the parent through the named relation; GetParentRow returns null when the
            /// RulesId value matches no parent row.
            /// </summary>
            public ReplacementRulesRow ReplacementRulesRow {
                get {
                    return ((ReplacementRulesRow)(this.GetParentRow(this.Table.ParentRelations["ReplacementRules_ReplacementRule"])));
                }
                // SetParentRow copies the parent's key values into this row's linking column,
                // which is how RulesId is kept in step when a rule is moved to another rule set.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ReplacementRules_ReplacementRule"]);
                }
            }
        }
    }
}
