/*
 * Typed ADO.NET data set pieces for rule records. A DataTable subclass builds ten typed columns,
 * creates RuleRow instances and passes each row event on to an optional typed handler after the
 * base event. RuleRow exposes column values as typed properties, with null checks and setters,
 * through the table it caches when constructed. RuleRowChangeEventArgsB carries a RuleRow and its
 * DataRowAction to those handlers. ExtractionRulesDataTable adds an id column field, a row count,
 * a typed indexer and event accessors backed by private delegate fields. Rows are built through
 * NewRowFromBuilder, and the RuleRow casts in CreateRulesRow and the event overrides depend on it.
 */
namespace VbToCs {
    using System;

    public partial class RulesDataSet : System.Data.DataSet {

        public partial class DeletionRuleRow : System.Data.DataTable, System.Collections.IEnumerable {

            /// <summary>
            /// Creates the columns in a fixed order and adds each one at once, so their ordinal
            /// positions follow this sequence and reordering the calls changes column indexes.
            /// Names come from StringDecoder.Decode rather than literals, so find a column by its
            /// field, not its text. Six columns are string, two bool and two int.
            /// </summary>
            private void InitColumns() {
                // Each column passes null as its expression, so none is computed, and
                // MappingType.Element writes it as an XML child element.
                this.firstTextColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1338875226), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.firstTextColumn);
                this.fileExtensionColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1309529873), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.fileExtensionColumn);
                this.matchTextColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1993247937), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.matchTextColumn);
                this.fourthTextColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1135352481), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.fourthTextColumn);
                this.fieldNameColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1993189089), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.fieldNameColumn);
                // First of the two bool columns; a DBNull stored in a bool column cannot be
                // unboxed to bool when read through a cast.
                this.flagColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1018925984), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.flagColumn);
                this.insertionTextColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 404450517), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.insertionTextColumn);
                // Int column; values are boxed Int32, so an int cast on a DBNull value fails.
                this.countColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1413135256), typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.countColumn);
                this.enabledColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 817744763), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.enabledColumn);
                // The only column mapped as Hidden: it stays in the table but is left out of XML
                // written from the data set, unlike the nine Element columns before it.
                this.ruleGroupIdColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.Decode("", 1475046511), typeof(int), null, System.Data.MappingType.Hidden);
                base.Columns.Add(this.ruleGroupIdColumn);
            }

            /// <summary>
            /// NewRow builds the row through NewRowFromBuilder, and it stays detached until the
            /// caller adds it to Rows.
            /// </summary>
            public RuleRow CreateRulesRow() {
                return ((RuleRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow calls this to construct rows; returning RuleRow here is what lets the RuleRow
            /// casts in this table succeed.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new RuleRow(builder);
            }

            /// <summary>
            /// Tells the base DataTable which row class it holds, matching the type
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(RuleRow);
            }

            /// <summary>
            /// Raises the standard RowChanged event first, then the typed handler with the same row
            /// and action wrapped in RuleRowChangeEventArgsB; the null check skips the wrapping
            /// when no handler is attached.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new RuleRowChangeEventArgsB(((RuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same relay for the before-change phase; an exception from a handler here propagates
            /// to the code making the change.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new RuleRowChangeEventArgsB(((RuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Relays the after-delete notification in the same way, base event first.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new RuleRowChangeEventArgsB(((RuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Relays the before-delete notification in the same way, base event first.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new RuleRowChangeEventArgsB(((RuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// DataRowCollection.Remove takes the row out of the table instead of leaving it in the
            /// Deleted state, so no pending deletion remains for a later update.
            /// </summary>
            public void RemoveRulesRow(RuleRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed row whose properties read and write column values through the owning table cached
        /// in rulesTable; DebuggerStepThrough makes the debugger step over its members.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class RuleRow : System.Data.DataRow {

            /// <summary>
            /// Set once in the constructor from this.Table; the column properties index through it,
            /// so the row must belong to a DeletionRuleRow table.
            /// </summary>
            private DeletionRuleRow rulesTable;

            /// <summary>
            /// The getter casts the stored object to string; a DBNull value fails that cast and is
            /// rethrown as StrongTypingException with a message naming the field, so call
            /// IsRuleNameNull first when the value may be missing.
            /// </summary>
            public string RuleName {
                get {
                    try {
                        return ((string)(this[this.rulesTable.RuleNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Кроме \'Имя правила\' , нет значения.", e);
                    }
                }
                // Writes straight through the DataRow indexer, which raises the table's
                // RowChanging and RowChanged relays above.
                set {
                    this[this.rulesTable.RuleNameColumn] = value;
                }
            }

            /// <summary>
            /// Same read pattern as RuleName: DBNull becomes StrongTypingException, checked
            /// beforehand with IsFileExtensionNull.
            /// </summary>
            public string FileExtension {
                get {
                    try {
                        return ((string)(this[this.rulesTable.FileExtensionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Кроме \'Расширение файла\' , нет значения.", e);
                    }
                }
                set {
                    this[this.rulesTable.FileExtensionColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern; IsMatchTextNull guards the read.
            /// </summary>
            public string MatchText {
                get {
                    try {
                        return ((string)(this[this.rulesTable.MatchTextColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Кроме \'Текст для поиска\' , нет значения.", e);
                    }
                }
                set {
                    this[this.rulesTable.MatchTextColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern; IsTableNameNull guards the read.
            /// </summary>
            public string TableName {
                get {
                    try {
                        return ((string)(this[this.rulesTable.TableNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Кроме \'Имя таблицы\' , нет значения.", e);
                    }
                }
                set {
                    this[this.rulesTable.TableNameColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern; IsFieldNameNull guards the read.
            /// </summary>
            public string FieldName {
                get {
                    try {
                        return ((string)(this[this.rulesTable.FieldNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Кроме \'Имя поля\' , нет значения.", e);
                    }
                }
                set {
                    this[this.rulesTable.FieldNameColumn] = value;
                }
            }

            /// <summary>
            /// Unboxing DBNull to bool throws InvalidCastException, which is rethrown with a
            /// general message about NULL not being allowed rather than one naming the column.
            /// </summary>
            public bool IsCallback {
                get {
                    try {
                        return ((bool)(this[this.rulesTable.IsCallbackColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Недопустимо значение NULL.", e);
                    }
                }
                set {
                    this[this.rulesTable.IsCallbackColumn] = value;
                }
            }

            /// <summary>
            /// Same string pattern; IsInsertionTextNull guards the read.
            /// </summary>
            public string InsertionText {
                get {
                    try {
                        return ((string)(this[this.rulesTable.InsertionTextColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Кроме \'Вставляемый текст\' , нет значения.", e);
                    }
                }
                set {
                    this[this.rulesTable.InsertionTextColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull here fails the int unbox and becomes StrongTypingException; check
            /// IsPriorityNull before reading.
            /// </summary>
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.rulesTable.PriorityColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Кроме \'Приоритет\' , нет значения.", e);
                    }
                }
                set {
                    this[this.rulesTable.PriorityColumn] = value;
                }
            }

            /// <summary>
            /// Bool getter with the same general NULL message as IsCallback; IsRegexNull guards the
            /// read.
            /// </summary>
            public bool IsRegex {
                get {
                    try {
                        return ((bool)(this[this.rulesTable.IsRegexColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Недопустимо значение NULL.", e);
                    }
                }
                set {
                    this[this.rulesTable.IsRegexColumn] = value;
                }
            }

            /// <summary>
            /// Finds the parent row through the relation named ExtractionRules_DeletionRules and
            /// has no try/catch, unlike the properties above; GetParentRow gives null when no
            /// parent row matches.
            /// </summary>
            public DeletionRulesRow DeletionRulesRow {
                get {
                    return ((DeletionRulesRow)(this.GetParentRow(this.Table.ParentRelations["ExtractionRules_DeletionRules"])));
                }
                // SetParentRow copies the parent's key values into this row's child columns of
                // that relation.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ExtractionRules_DeletionRules"]);
                }
            }

            /// <summary>
            /// Internal, so outside this assembly rows come only from the table's NewRow; the cast
            /// assumes the builder's table is a DeletionRuleRow.
            /// </summary>
            internal RuleRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.rulesTable = ((DeletionRuleRow)(this.Table));
            }

            /// <summary>
            /// DataRow.IsNull is true for DBNull; these checks let callers avoid the
            /// StrongTypingException the getters throw.
            /// </summary>
            public bool IsRuleNameNull() {
                return this.IsNull(this.rulesTable.RuleNameColumn);
            }

            /// <summary>
            /// Stores DBNull rather than a null reference, which is the value the matching
            /// Is...Null check tests for.
            /// </summary>
            public void SetRuleNameNull() {
                this[this.rulesTable.RuleNameColumn] = System.Convert.DBNull;
            }

            public bool IsFileExtensionNull() {
                return this.IsNull(this.rulesTable.FileExtensionColumn);
            }

            public void SetFileExtensionNull() {
                this[this.rulesTable.FileExtensionColumn] = System.Convert.DBNull;
            }

            public bool IsMatchTextNull() {
                return this.IsNull(this.rulesTable.MatchTextColumn);
            }

            public void SetMatchTextNull() {
                this[this.rulesTable.MatchTextColumn] = System.Convert.DBNull;
            }

            public bool IsTableNameNull() {
                return this.IsNull(this.rulesTable.TableNameColumn);
            }

            public void SetTableNameNull() {
                this[this.rulesTable.TableNameColumn] = System.Convert.DBNull;
            }

            public bool IsFieldNameNull() {
                return this.IsNull(this.rulesTable.FieldNameColumn);
            }

            public void SetFieldNameNull() {
                this[this.rulesTable.FieldNameColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks the column read by IsCallback; the null methods for that column are named
            /// IsCallbackNull and SetIsCallbackNull.
            /// </summary>
            public bool IsCallbackNull() {
                return this.IsNull(this.rulesTable.IsCallbackColumn);
            }

            public void SetIsCallbackNull() {
                this[this.rulesTable.IsCallbackColumn] = System.Convert.DBNull;
            }

            public bool IsInsertionTextNull() {
                return this.IsNull(this.rulesTable.InsertionTextColumn);
            }

            public void SetInsertionTextNull() {
                this[this.rulesTable.InsertionTextColumn] = System.Convert.DBNull;
            }

            public bool IsPriorityNull() {
                return this.IsNull(this.rulesTable.PriorityColumn);
            }

            public void SetPriorityNull() {
                this[this.rulesTable.PriorityColumn] = System.Convert.DBNull;
            }

            public bool IsRegexNull() {
                return this.IsNull(this.rulesTable.IsRegexColumn);
            }

            public void SetIsRegexNull() {
                this[this.rulesTable.IsRegexColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Event data for the table's typed row events: holds the RuleRow and DataRowAction given
        /// at construction, exposed read-only.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class RuleRowChangeEventArgsB : System.EventArgs {

            private RuleRow eventRow;

            private System.Data.DataRowAction rowAction;

            public RuleRow Row {
                get {
                    return this.eventRow;
                }
            }

            public System.Data.DataRowAction Action {
                get {
                    return this.rowAction;
                }
            }

            /// <summary>
            /// Captures the row and action once; neither can be changed afterwards.
            /// </summary>
            public RuleRowChangeEventArgsB(RuleRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.rowAction = action;
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ExtractionRulesDataTable : System.Data.DataTable, System.Collections.IEnumerable {

            /// <summary>
            /// Backing field returned by ExtractionRulesIdColumn.
            /// </summary>
            private System.Data.DataColumn idColumn;

            /// <summary>
            /// Delegate fields behind the events; each add and remove accessor combines into or
            /// removes from its field directly.
            /// </summary>
            private ExtractionRulesRowChangeEventHandler extractionRulesRowChangedHandler;

            private ExtractionRulesRowChangeEventHandler extractionRulesRowChangingHandler;

            private ExtractionRulesRowChangeEventHandler extractionRulesRowDeletedHandler;

            private ExtractionRulesRowChangeEventHandler extractionRulesRowDeletingHandler;

            /// <summary>
            /// Forwards Rows.Count, which includes rows in the Deleted state until changes are
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            internal System.Data.DataColumn ExtractionRulesIdColumn {
                get {
                    return this.idColumn;
                }
            }

            /// <summary>
            /// Casts the row at the index to ExtractionRulesRow; an index outside 0 to Count minus
            /// 1 throws from Rows.
            /// </summary>
            public ExtractionRulesRow this[int index] {
                get {
                    return ((ExtractionRulesRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Add combines the handler into the private delegate; removing a handler that was
            /// never added leaves the delegate unchanged.
            /// </summary>
            public event ExtractionRulesRowChangeEventHandler ExtractionRulesRowChanged {
                add {
                    this.extractionRulesRowChangedHandler += value;
                }
                remove {
                    this.extractionRulesRowChangedHandler -= value;
                }
            }

            /// <summary>
            /// Same accessor pattern for the changing notification.
            /// </summary>
            public event ExtractionRulesRowChangeEventHandler ExtractionRulesRowChanging {
                add {
                    this.extractionRulesRowChangingHandler += value;
                }
                remove {
                    this.extractionRulesRowChangingHandler -= value;
                }
            }

            /// <summary>
            /// Same accessor pattern for the deleted notification.
            /// </summary>
            public event ExtractionRulesRowChangeEventHandler ExtractionRulesRowDeleted {
                add {
                    this.extractionRulesRowDeletedHandler += value;
                }
                remove {
                    this.extractionRulesRowDeletedHandler -= value;
                }
            }
        }
    }
}
