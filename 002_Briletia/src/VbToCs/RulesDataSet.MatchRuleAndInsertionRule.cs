/*
 * Strongly typed row and table classes over System.Data for a set of rule tables. MatchRuleRow
 * exposes one typed property per column and reaches a parent suffix rule row.
 * InsertionRuleDataTable builds a one-column table keyed by an auto-incremented int and raises
 * typed row events. InsertionRuleRow walks to its child item rows, and two event-argument classes
 * carry a row with its DataRowAction. DataTable creates every row through NewRowFromBuilder, and
 * the row constructor caches its owning table so accessors reach column objects directly. Typed
 * getters turn a DBNull cast failure into StrongTypingException, so callers test the matching
 * IsXxxNull method first.
 */
namespace VbToCs {
    using System;

    public partial class RulesDataSet : System.Data.DataSet {
        public partial class MatchRuleRow : System.Data.DataRow {
            /// <summary>
            /// Reads and writes the FileExtension column through the column object cached on the
            /// owning table, so no name lookup happens per access.
            /// </summary>
            public string FileExtension {
                get {
                    // Most members here open with these two calls: OnEntry receives a number
                    // specific to this accessor, and its result is handed to OnExit just before
                    // the value is returned.
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3223);
                    string aa;
                    try {
                        // When the cell holds DBNull.Value the string cast throws
                        // InvalidCastException. For example, a row added without a FileExtension
                        // reads DBNull here and ends in the StrongTypingException below.
                        aa = ((string)(this[this.matchRuleTable.FileExtensionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        // Wraps the cast failure with a message string from StringDecoder and
                        // keeps the original as the inner exception, so callers see one exception
                        // type for a null typed column.
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1064809735), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3224);
                    // Assignment goes through the DataRow indexer, so the column's data type and
                    // constraints apply here; a value that cannot be converted to the column type
                    // throws on this line, not later in the getter.
                    this[this.matchRuleTable.FileExtensionColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// Same cast-and-wrap pattern as FileExtension, against MatchTextColumn;
            /// IsMatchTextNull tells in advance whether this getter would throw.
            /// </summary>
            public string MatchText {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3225);
                    string aa;
                    try {
                        aa = ((string)(this[this.matchRuleTable.MatchTextColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        // The message string for this column comes from its own StringDecoder
                        // call; the inner exception still holds the original InvalidCastException.
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 775423925), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3226);
                    this[this.matchRuleTable.MatchTextColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// A column value of this rule row, unrelated to the DataTable.TableName of the table
            /// the row lives in.
            /// </summary>
            public string TableName {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3227);
                    string aa;
                    try {
                        aa = ((string)(this[this.matchRuleTable.TableNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1903798980), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3228);
                    this[this.matchRuleTable.TableNameColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// Stored in its own column next to TableName, so either one can be DBNull while the
            /// other holds text; each has its own null test.
            /// </summary>
            public string FieldName {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3229);
                    string aa;
                    try {
                        aa = ((string)(this[this.matchRuleTable.FieldNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1808826223), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3230);
                    this[this.matchRuleTable.FieldNameColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// Boolean column, so the cast is an unboxing: a DBNull cell throws and reaches the
            /// StrongTypingException, and a missing value is never read as false.
            /// </summary>
            public bool IsCallback {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3231);
                    bool aa;
                    try {
                        aa = ((bool)(this[this.matchRuleTable.IsCallbackColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1757839549), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3232);
                    this[this.matchRuleTable.IsCallbackColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// Same cast-and-wrap pattern over InsertionTextColumn; the setter stores the string as
            /// given, including an empty string, which is distinct from DBNull.
            /// </summary>
            public string InsertionText {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3233);
                    string aa;
                    try {
                        aa = ((string)(this[this.matchRuleTable.InsertionTextColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 212185759), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3234);
                    this[this.matchRuleTable.InsertionTextColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// Unboxes the stored int. A DBNull priority cannot be read as zero; it throws, so code
            /// comparing priorities needs IsPriorityNull first.
            /// </summary>
            public int Priority {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3235);
                    int aa;
                    try {
                        aa = ((int)(this[this.matchRuleTable.PriorityColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        // Reached both for DBNull and for any stored value that is not a boxed
                        // int.
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1748334169), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3236);
                    this[this.matchRuleTable.PriorityColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// Boolean flag read like IsCallback: unboxed from the cell, throwing
            /// StrongTypingException when the cell is DBNull.
            /// </summary>
            public bool IsRegex {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3237);
                    bool aa;
                    try {
                        aa = ((bool)(this[this.matchRuleTable.IsRegexColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.cc381ffa3ede662f("", 542807317), e);
                    }
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3238);
                    this[this.matchRuleTable.IsRegexColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// Navigates to the parent row through a parent relation looked up by name in this
            /// table's ParentRelations; GetParentRow returns null, not an exception, when the
            /// foreign key is DBNull or matches no parent row.
            /// </summary>
            public SuffixRuleRow SuffixRulesRow {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3239);
                    SuffixRuleRow aa;
                    aa = ((SuffixRuleRow)(this.GetParentRow(this.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 446763231)])));
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3240);
                    // SetParentRow copies the parent's key values into this row's foreign key
                    // columns, which is what links the two rows.
                    this.SetParentRow(value, this.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1001555197)]);
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// Runs when DataTable builds a row; this.Table is already set from the builder, so the
            /// cached table is the row's owner. The cast throws if the owner is not a
            /// MatchRuleDataTable.
            /// </summary>
            internal MatchRuleRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3241);
                this.matchRuleTable = ((RulesDataSet.MatchRuleDataTable)(this.Table));
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Tests the foreign key column SuffixRulesIdColumn rather than the parent row; true
            /// means no parent link is stored.
            /// </summary>
            public bool IsSuffixRuleRowNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3242);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.SuffixRulesIdColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Writing DBNull into the foreign key detaches this row from its parent, after which
            /// SuffixRulesRow returns null.
            /// </summary>
            public void SetSuffixRuleRowNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3243);
                this[this.matchRuleTable.SuffixRulesIdColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// True exactly when the FileExtension getter would throw StrongTypingException, so it
            /// is the guard for that getter.
            /// </summary>
            public bool IsFileExtensionNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3244);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.FileExtensionColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Stores System.Convert.DBNull, which is DBNull.Value, the marker IsFileExtensionNull
            /// tests for.
            /// </summary>
            public void SetFileExtensionNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3245);
                this[this.matchRuleTable.FileExtensionColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Guard for the MatchText getter; true for DBNull but false for an empty string.
            /// </summary>
            public bool IsMatchTextNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3246);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.MatchTextColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Clears MatchText to DBNull so that the IsMatchTextNull check reports true.
            /// </summary>
            public void SetMatchTextNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3247);
                this[this.matchRuleTable.MatchTextColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Guard for the TableName getter.
            /// </summary>
            public bool IsTableNameNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3248);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.TableNameColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Clears TableName to DBNull; FieldName is left untouched.
            /// </summary>
            public void SetTableNameNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3249);
                this[this.matchRuleTable.TableNameColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Guard for the FieldName getter.
            /// </summary>
            public bool IsFieldNameNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3250);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.FieldNameColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Clears FieldName to DBNull; TableName is left untouched.
            /// </summary>
            public void SetFieldNameNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3251);
                this[this.matchRuleTable.FieldNameColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Guard for the IsCallback getter; a true result means the flag has no value at all,
            /// not that it is false.
            /// </summary>
            public bool IsIsCallbackNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3252);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.IsCallbackColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Sets the IsCallback cell to DBNull, a third state besides true and false.
            /// </summary>
            public void SetIsCallbackNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3253);
                this[this.matchRuleTable.IsCallbackColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Guard for the InsertionText getter.
            /// </summary>
            public bool IsInsertionTextNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3254);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.InsertionTextColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Clears InsertionText to DBNull.
            /// </summary>
            public void SetInsertionTextNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3255);
                this[this.matchRuleTable.InsertionTextColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Guard for the Priority getter; false whenever a number is stored, zero included.
            /// </summary>
            public bool IsPriorityNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3256);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.PriorityColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Sets Priority to DBNull, after which reading Priority throws until a number is
            /// stored again.
            /// </summary>
            public void SetPriorityNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3257);
                this[this.matchRuleTable.PriorityColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Guard for the IsRegex getter.
            /// </summary>
            public bool IsIsRegexNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3258);
                bool aa;
                aa = this.IsNull(this.matchRuleTable.IsRegexColumn);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Sets the IsRegex cell to DBNull, leaving the flag with neither true nor false.
            /// </summary>
            public void SetIsRegexNull() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3259);
                this[this.matchRuleTable.IsRegexColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(X);
            }
        }

        /// <summary>
        /// Carries one MatchRuleRow and the DataRowAction of a row event; both are fixed by the
        /// constructor and exposed read-only. The attribute makes the debugger step over these
        /// members instead of into them.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class MatchRuleRowChangeEventArgs : System.EventArgs {
            
            private MatchRuleRow row;

            private System.Data.DataRowAction action;

            public MatchRuleRow Row {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3260);
                    MatchRuleRow aa;
                    aa = this.row;
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
            }

            public System.Data.DataRowAction Action {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3261);
                    System.Data.DataRowAction aa;
                    aa = this.action;
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
            }
            
            /// <summary>
            /// Stores both arguments as given without checks, so a null row reaches handlers
            /// unchanged.
            /// </summary>
            public MatchRuleRowChangeEventArgs(MatchRuleRow row, System.Data.DataRowAction action) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3262);
                this.row = row;
                this.action = action;
                XenoCode.User.Profile.Profile.OnExit(X);
            }
        }

        /// <summary>
        /// Typed table whose only column is an auto-incremented int key; foreach over it walks
        /// Rows, and each of its four typed events is raised after the matching DataTable handler
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class InsertionRuleDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Names the table, then builds the key column and its constraint between BeginInit and
            /// EndInit so the schema is set up as one initialization.
            /// </summary>
            internal InsertionRuleDataTable() {
                this.TableName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 655470693);
                this.BeginInit();
                this.InitSchema();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table but builds no columns, so
            /// idColumn stays null until InitColumns runs. CaseSensitive, Locale and Namespace are
            /// copied only when they differ from the source's DataSet, otherwise this table keeps
            /// inheriting them; the source must belong to a DataSet because its DataSet is read.
            /// </summary>
            internal InsertionRuleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names through ToString.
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
            /// The key column, set by InitSchema when the table builds its own schema, or by
            /// InitColumns when the columns already exist.
            /// </summary>
            private System.Data.DataColumn idColumn;
            
            /// <summary>
            /// Backing delegates for the four typed events; each stays null until a handler is
            /// added, and the On... overrides raise nothing while it is null.
            /// </summary>
            private InsertionRuleRowChangeEventHandler insertionRuleRowChanged;
            
            private InsertionRuleRowChangeEventHandler insertionRuleRowChanging;
            
            private InsertionRuleRowChangeEventHandler insertionRuleRowDeleted;
            
            private InsertionRuleRowChangeEventHandler insertionRuleRowDeleting;
            
            /// <summary>
            /// Rows.Count also counts rows marked Deleted that have not yet been accepted.
            /// </summary>
            public int Count {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3263);
                    int aa;
                    aa = this.Rows.Count;
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
            }

            /// <summary>
            /// Returns the cached field, so on a table made by the copy constructor it is null
            /// until InitColumns has run.
            /// </summary>
            internal System.Data.DataColumn InsertionRulesIdColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3264);
                    System.Data.DataColumn aa;
                    aa = this.idColumn;
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
            }

            /// <summary>
            /// Indexes Rows by position; an index outside 0 to Count-1 throws
            /// IndexOutOfRangeException, and the cast holds because NewRowFromBuilder makes every
            /// row an InsertionRuleRow.
            /// </summary>
            public InsertionRuleRow this[int index] {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3265);
                    InsertionRuleRow aa;
                    aa = ((InsertionRuleRow)(this.Rows[index]));
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
            }
            
            /// <summary>
            /// Combine and Remove build a new delegate list each time; removing a handler that was
            /// never added leaves the list as it was.
            /// </summary>
            public event InsertionRuleRowChangeEventHandler InsertionRulesRowChanged {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3266);
                    this.insertionRuleRowChanged = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Combine(this.insertionRuleRowChanged, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3267);
                    this.insertionRuleRowChanged = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Remove(this.insertionRuleRowChanged, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging, before a change is committed, after the base DataTable
            /// handlers have run.
            /// </summary>
            public event InsertionRuleRowChangeEventHandler InsertionRulesRowChanging {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3268);
                    this.insertionRuleRowChanging = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Combine(this.insertionRuleRowChanging, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3269);
                    this.insertionRuleRowChanging = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Remove(this.insertionRuleRowChanging, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// Raised from OnRowDeleted, after a row has been marked deleted.
            /// </summary>
            public event InsertionRuleRowChangeEventHandler InsertionRulesRowDeleted {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3270);
                    this.insertionRuleRowDeleted = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Combine(this.insertionRuleRowDeleted, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3271);
                    this.insertionRuleRowDeleted = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Remove(this.insertionRuleRowDeleted, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// Raised from OnRowDeleting, before a deletion takes effect.
            /// </summary>
            public event InsertionRuleRowChangeEventHandler InsertionRulesRowDeleting {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3272);
                    this.insertionRuleRowDeleting = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Combine(this.insertionRuleRowDeleting, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3273);
                    this.insertionRuleRowDeleting = ((InsertionRuleRowChangeEventHandler)(System.Delegate.Remove(this.insertionRuleRowDeleting, value)));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }

            /// <summary>
            /// DataRowCollection.Add throws ArgumentException for a row that belongs to another
            /// table or is already in a collection, so the row should come from NewInsertionRuleRow
            /// on this table.
            /// </summary>
            public void AddInsertionRuleRow(InsertionRuleRow row) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3276);
                this.Rows.Add(row);
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. The one-element array matches the table's
            /// one column, and a null entry in ItemArray means the column's default, so
            /// auto-increment assigns the id; on a fresh table successive calls give ids 0, 1, 2.
            /// </summary>
            public InsertionRuleRow AddNewInsertionRuleRow() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3277);
                InsertionRuleRow rowInsertionRuleRow;
                rowInsertionRuleRow = ((InsertionRuleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null};
                rowInsertionRuleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInsertionRuleRow);
                InsertionRuleRow aa;
                aa = rowInsertionRuleRow;
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }

            /// <summary>
            /// Lets foreach run over the table; items are typed object, each an InsertionRuleRow,
            /// and rows marked Deleted are included.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3278);
                System.Collections.IEnumerator aa;
                aa = this.Rows.GetEnumerator();
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the schema.
            /// InitColumns then points the copy's idColumn at the copy's own column, found by name,
            /// so accessors on the copy never touch the source table's column.
            /// </summary>
            public override System.Data.DataTable Clone() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3279);
                InsertionRuleDataTable cln;
                cln = ((InsertionRuleDataTable)(base.Clone()));
                cln.InitColumns();
                InsertionRuleDataTable aa;
                aa = cln;
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }
            
            /// <summary>
            /// Returning the typed class here is what makes Clone and other copies produce an
            /// InsertionRuleDataTable rather than a plain DataTable.
            /// </summary>
            protected override System.Data.DataTable CreateInstance() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3280);
                InsertionRuleDataTable aa;
                aa = new InsertionRuleDataTable();
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }
            
            /// <summary>
            /// Finds the key column by name in Columns; the string indexer returns null for an
            /// unknown name, which would leave idColumn null.
            /// </summary>
            internal void InitColumns() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3281);
                this.idColumn = base.Columns[Common.Lines.StringDecoder.cc381ffa3ede662f("", 382113400)];
                XenoCode.User.Profile.Profile.OnExit(X);
            }
            
            /// <summary>
            /// Creates the key as a Hidden int column. The UniqueConstraint with isPrimaryKey true
            /// also makes it the table's PrimaryKey, and AutoIncrement with AllowDBNull false gives
            /// every new row a distinct non-null id without the caller setting one.
            /// </summary>
            private void InitSchema() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3282);
                this.idColumn = new System.Data.DataColumn(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2018156910), typeof(int), null, System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
                this.Constraints.Add(new System.Data.UniqueConstraint(Common.Lines.StringDecoder.cc381ffa3ede662f("", 700339963), new System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                XenoCode.User.Profile.Profile.OnExit(X);
            }
            
            /// <summary>
            /// Returns a detached row whose auto-increment id is already assigned; it becomes part
            /// of the table only once passed to AddInsertionRuleRow.
            /// </summary>
            public InsertionRuleRow NewInsertionRuleRow() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3283);
                InsertionRuleRow aa;
                aa = ((InsertionRuleRow)(this.NewRow()));
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }
            
            /// <summary>
            /// DataTable calls this for every new row, so every row of this table is an
            /// InsertionRuleRow; the casts in the indexer and the event raisers depend on it.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3284);
                InsertionRuleRow aa;
                aa = new InsertionRuleRow(builder);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }
            
            /// <summary>
            /// Tells DataTable which row class to use when it creates typed row arrays for this
            /// table.
            /// </summary>
            protected override System.Type GetRowType() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3285);
                System.Type aa;
                aa = typeof(InsertionRuleRow);
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }
            
            /// <summary>
            /// Base handling runs first, so the plain RowChanged event fires before the typed one;
            /// the typed args carry the same row, cast to InsertionRuleRow, and the same action.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs args) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3286);
                base.OnRowChanged(args);
                if ((this.insertionRuleRowChanged != null)) {
                    this.insertionRuleRowChanged(this, new InsertionRuleRowChangeEventArgs(((InsertionRuleRow)(args.Row)), args.Action));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: base handlers first, then the typed changing event.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs args) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3287);
                base.OnRowChanging(args);
                if ((this.insertionRuleRowChanging != null)) {
                    this.insertionRuleRowChanging(this, new InsertionRuleRowChangeEventArgs(((InsertionRuleRow)(args.Row)), args.Action));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// Base handlers first, then the typed deleted event with the row and its action.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs args) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3288);
                base.OnRowDeleted(args);
                if ((this.insertionRuleRowDeleted != null)) {
                    this.insertionRuleRowDeleted(this, new InsertionRuleRowChangeEventArgs(((InsertionRuleRow)(args.Row)), args.Action));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// Base handlers first, then the typed deleting event, raised before the deletion is
            /// applied.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs args) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3289);
                base.OnRowDeleting(args);
                if ((this.insertionRuleRowDeleting != null)) {
                    this.insertionRuleRowDeleting(this, new InsertionRuleRowChangeEventArgs(((InsertionRuleRow)(args.Row)), args.Action));
                    XenoCode.User.Profile.Profile.OnExit(X);
                }
            }
            
            /// <summary>
            /// DataRowCollection.Remove deletes the row and accepts that change at once, so the row
            /// leaves Rows instead of staying marked Deleted; calling Delete on the row keeps the
            /// deletion pending instead.
            /// </summary>
            public void RemoveInsertionRuleRow(InsertionRuleRow row) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3290);
                this.Rows.Remove(row);
                XenoCode.User.Profile.Profile.OnExit(X);
            }
        }

        /// <summary>
        /// Typed row for the insertion rule table; it adds navigation to child item rows and no
        /// column accessors of its own.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class InsertionRuleRow : System.Data.DataRow {

            private InsertionRuleDataTable insertionRuleTable;

            /// <summary>
            /// Caches the owning table cast to InsertionRuleDataTable; the cast throws if the row
            /// is built for another table type.
            /// </summary>
            internal InsertionRuleRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3291);
                this.insertionRuleTable = ((InsertionRuleDataTable)(this.Table));
                XenoCode.User.Profile.Profile.OnExit(X);
            }

            /// <summary>
            /// Follows a child relation looked up by name and returns an empty array when no item
            /// rows reference this row. The cast to InsertionRuleItemRow[] relies on GetChildRows
            /// building its array with the child table's row type.
            /// </summary>
            public InsertionRuleItemRow[] GetInsertionRuleItemRows() {
                XenoCode.Profiling.MethodDefine1.Null();
                long X = XenoCode.User.Profile.Profile.OnEntry(3292);
                InsertionRuleItemRow[] aa;
                aa = ((InsertionRuleItemRow[])(this.GetChildRows(this.Table.ChildRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 787348876)])));
                XenoCode.User.Profile.Profile.OnExit(X);
                return aa;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public partial class InsertionRuleRowChangeEventArgs : System.EventArgs {

            /// <summary>
            /// Row and action are supplied through the two-argument constructor that the On...
            /// overrides of InsertionRuleDataTable call, and are read-only afterwards.
            /// </summary>
            private InsertionRuleRow row;

            private System.Data.DataRowAction action;

            /// <summary>
            /// The row the event is about, already cast to InsertionRuleRow by the raising table.
            /// </summary>
            public InsertionRuleRow Row {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3293);
                    InsertionRuleRow aa;
                    aa = this.row;
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
            }

            /// <summary>
            /// What happened to the row, copied from the DataRowChangeEventArgs the table received.
            /// </summary>
            public System.Data.DataRowAction Action {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long X = XenoCode.User.Profile.Profile.OnEntry(3294);
                    System.Data.DataRowAction aa;
                    aa = this.action;
                    XenoCode.User.Profile.Profile.OnExit(X);
                    return aa;
                }
            }
        }
    }
}


#pragma warning restore 1591
