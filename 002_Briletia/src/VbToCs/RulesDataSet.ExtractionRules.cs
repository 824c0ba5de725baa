/*
 * Defines two strongly typed DataTable classes inside RulesDataSet, a typed row for each, and an
 * event-argument type that carries a typed row and its action. The parent table holds one hidden,
 * auto-incrementing key column. The child table holds nine visible columns plus a hidden integer
 * column, which AddExtractionRuleRow fills from the first value of a parent row. Rows are created
 * through NewRow, which calls NewRowFromBuilder to build the typed row, and the row-event
 * overrides raise the base event before the typed handler. Most members pass the token from
 * Profile.OnEntry to Profile.OnExit in a finally block, so the exit call runs even when the body
 * throws.
 */
namespace VbToCs {
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Diagnostics;
    using XenoCode.Profiling;
    using Profile = XenoCode.User.Profile;
    
    
    /// <summary>
/// Represents a strongly typed in-memory cache of data.
/// </summary>
    public partial class RulesDataSet : DataSet {
        
        public partial class ExtractionRulesDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Builds an empty table with its key column; CreateInstance uses this constructor, so
            /// a table produced that way starts with the column and its primary-key constraint
            /// already in place.
            /// </summary>
            internal ExtractionRulesDataTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 1236757988);
                // BeginInit and EndInit bracket the column and constraint setup, so the schema is
                // completed as one initialization step rather than one column at a time.
                this.BeginInit();
                this.CreateIdColumnAndConstraint();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table without copying its columns or
            /// rows. The source table must belong to a DataSet, because its DataSet properties are
            /// read without a null check.
            /// </summary>
            internal ExtractionRulesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source overrides
                // its DataSet's value, so a table that inherited these settings keeps inheriting
                // them instead of pinning a fixed copy.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string names, so two distinct CultureInfo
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
            
            
            [System.Runtime.CompilerServices.SpecialName()]
            public event ExtractionRulesRowChangeEventHandler ExtractionRulesRowDeleting { add { ExtractionRulesRowChangeEventHandler E = value;
				// The number passed to OnEntry differs from member to member, and the long it
				// returns is handed back to OnExit, pairing each entry with its exit.
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2822);

				try
				{
					// Delegate combination appends the handler, so adding the same handler twice
					// makes OnRowDeleting invoke it twice.
					extractionRulesRowDeletingHandler += E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            [System.Runtime.CompilerServices.SpecialName()]
            remove { ExtractionRulesRowChangeEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2823);

				try
				{
					// Removing a handler that was never added leaves the invocation list unchanged
					// and raises no error.
					extractionRulesRowDeletingHandler -= E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            public void AddExtractionRulesRow(ExtractionRulesRow E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2826);

				try
				{
					// Rows.Add attaches a row built by NewRow or NewExtractionRulesRow; adding a
					// row that already belongs to a table, or one that breaks the unique key,
					// throws from the DataRowCollection.
					Rows.Add(E);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }

            /// <summary>
            /// Creates a row, lets the key column assign itself a value, and attaches the row in
            /// one call.
            /// </summary>
            public ExtractionRulesRow AddNewExtractionRulesRow() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2827);

				try
				{
					ExtractionRulesRow r;
					@r = ((ExtractionRulesRow)(this.NewRow()));
					// The array has one entry because the table has only the key column. A null
					// entry leaves that column unspecified, so the auto-increment value from
					// NewRow stays. With the default seed 0 and step 1, the first row gets 0 and
					// the second gets 1.
					@r.ItemArray = new object[] {
					            null};
					this.Rows.Add(@r);
					return @r;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
			}
            
            /// <summary>
            /// Enumerates the underlying DataRowCollection, so a foreach over the table yields
            /// DataRow objects that can be cast to ExtractionRulesRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2828);

				try
				{
					return this.Rows.GetEnumerator();
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            /// <summary>
            /// base.Clone copies the schema into a new instance made by CreateInstance, so the cast
            /// is valid. InitializeIdColumn then points idColumn at the clone's own column, found
            /// by name.
            /// </summary>
            public override DataTable Clone() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2829);

				try
				{
					ExtractionRulesDataTable cln;
					@cln = ((ExtractionRulesDataTable)(base.Clone()));
					@cln.InitializeIdColumn();
					return @cln;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            /// <summary>
            /// Overriding this makes base operations that create a new table, such as Clone, return
            /// this typed class instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2830);

				try
				{
					return new ExtractionRulesDataTable();
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            internal void InitializeIdColumn() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2831);

				try
				{
					// The lookup is by column name; if no column has that name, the indexer
					// returns null and idColumn becomes null.
					this.idColumn = base.Columns["e0d07991ee55b98fe64441f1e687babe"];
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }

            private void CreateIdColumnAndConstraint() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2832);

				try
				{
					// MappingType.Hidden keeps the column out of the ordinary XML element and
					// attribute output. Its int type gives the auto-increment counter its range.
					this.idColumn = new DataColumn("49ec206b9187abf415cbfe41f230964a", typeof(int), null, MappingType.Hidden);
					base.Columns.Add(this.idColumn);
					// The true argument makes this unique constraint the table's primary key, so
					// Rows.Find and duplicate checks work on this column.
					base.Constraints.Add(new UniqueConstraint(new DataColumn[] {
					            this.idColumn}, true));
					// AllowDBNull false together with AutoIncrement means every row gets a
					// non-null key without the caller supplying one.
					this.idColumn.AutoIncrement = true;
					this.idColumn.AllowDBNull = false;
					this.idColumn.Unique = true;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            public ExtractionRulesRow NewExtractionRulesRow() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2833);

				try
				{
					// The cast holds because NewRow obtains its row from NewRowFromBuilder below.
					// The row is detached until AddExtractionRulesRow attaches it.
					return ((ExtractionRulesRow)(this.NewRow()));
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }

            /// <summary>
            /// NewRow calls this factory, and it is the reason every row in the table is an
            /// ExtractionRulesRow, which the casts elsewhere in the class rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2834);

				try
				{
					return new ExtractionRulesRow(E);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            /// <summary>
            /// Reports the typed row class to the base table, which uses it when it builds arrays
            /// of rows, so those arrays can be cast to ExtractionRulesRow arrays.
            /// </summary>
            protected override System.Type GetRowType() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2835);

				try
				{
					return typeof(ExtractionRulesRow);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowChanged(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2836);

				try
				{
					// The base call comes first, so plain RowChanged subscribers are notified
					// before the typed handler sees the wrapped row and action.
					base.OnRowChanged(E);
					if ((this.extractionRulesRowChangedHandler != null)) {
						this.extractionRulesRowChangedHandler(this, new ExtractionRulesRowChangeEvent(((ExtractionRulesRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowChanging(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2837);

				try
				{
					// Exceptions thrown by a RowChanging subscriber propagate out of the change,
					// so a handler here can veto an edit or insert.
					base.OnRowChanging(E);
					if ((this.extractionRulesRowChangingHandler != null)) {
						this.extractionRulesRowChangingHandler(this, new ExtractionRulesRowChangeEvent(((ExtractionRulesRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowDeleted(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2838);

				try
				{
					// RowDeleted fires after the row is marked deleted, so reading its current
					// column values in a handler throws DeletedRowInaccessibleException.
					base.OnRowDeleted(E);
					if ((this.extractionRulesRowDeletedHandler != null)) {
						this.extractionRulesRowDeletedHandler(this, new ExtractionRulesRowChangeEvent(((ExtractionRulesRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowDeleting(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2839);

				try
				{
					// The base event fires before the typed deleting handler, and both run while
					// the row's values can still be read.
					base.OnRowDeleting(E);
					if ((this.extractionRulesRowDeletingHandler != null)) {
						this.extractionRulesRowDeletingHandler(this, new ExtractionRulesRowChangeEvent(((ExtractionRulesRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            public void RemoveExtractionRulesRow(ExtractionRulesRow E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2840);

				try
				{
					// Rows.Remove deletes the row and then detaches it immediately, so no deleted
					// row remains to be committed later through AcceptChanges.
					Rows.Remove(E);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
		}
        
        /// <summary>
/// Represents strongly named DataRow class.
/// </summary>
[System.Diagnostics.DebuggerStepThrough()]
        public class ExtractionRulesRow : DataRow {
            
            /// <summary>
            /// Caches the owning table cast to its typed class when the row is built, so the row
            /// keeps a typed reference to the table that created it.
            /// </summary>
            private ExtractionRulesDataTable extractionRulesTable;
            
            /// <summary>
            /// DataRow rows can only be built from a DataRowBuilder, which the table passes through
            /// NewRowFromBuilder; user code creates rows through the table, not through this
            /// constructor.
            /// </summary>
            internal ExtractionRulesRow(DataRowBuilder E) : 
                    base(E) {
					XenoCode.Profiling.MethodDefine1.Null();
					long s = Profile.Profile.OnEntry(2841);

					try
					{
						this.extractionRulesTable = ((ExtractionRulesDataTable)(base.Table));
					} finally
					{
						Profile.Profile.OnExit(s);
					}
            }
			
			public ExtractionRuleRow[] GetExtractionRuleRows() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2842);

				try
				{
					// Looks up a child relation by name. If none exists, the indexer yields null
					// and GetChildRows throws. The array cast works because the child table
					// reports ExtractionRuleRow through GetRowType, so GetChildRows builds an
					// array of that type.
					return ((ExtractionRuleRow[])(this.GetChildRows(this.Table.ChildRelations["86f6ffd75dac2e66d060dfb433055e68"])));
				} finally
				{
					Profile.Profile.OnExit(s);
				}
			}
		}
        
        /// <summary>
/// Represents strongly named RowChangeEvent.
/// </summary>
[System.Diagnostics.DebuggerStepThrough()]
        public class ExtractionRulesRowChangeEvent : System.EventArgs {
            
            /// <summary>
            /// The row and action are set once in the constructor and exposed only through getters,
            /// so a handler cannot change what the event reports.
            /// </summary>
            private ExtractionRulesRow row;
            
            private DataRowAction action;
            
            [System.Runtime.CompilerServices.SpecialName()]
            public ExtractionRulesRow Row { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2843);

				try
				{
					return this.row;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            public DataRowAction Action { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2844);

				try
				{
					return this.action;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            /// <summary>
            /// E is the row the change concerns and F is the DataRowAction passed by the base row
            /// event, such as Add, Change or Delete.
            /// </summary>
            public ExtractionRulesRowChangeEvent(ExtractionRulesRow E, DataRowAction F) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2845);

				try
				{
					this.row = E;
					this.action = F;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
        }
        
        /// <summary>
/// Represents the strongly named DataTable class.
/// </summary>
[System.Diagnostics.DebuggerStepThrough()]
        public class ExtractionRuleDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Builds the child table with its ten columns created in the fixed order that
            /// AddExtractionRuleRow relies on.
            /// </summary>
            internal ExtractionRuleDataTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 1590887107);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Uses the same copy rules as the parent table's copy constructor: the source must be
            /// in a DataSet, and inherited settings are copied only when they differ from the
            /// DataSet's values.
            /// </summary>
            internal ExtractionRuleDataTable(global::System.Data.DataTable table) {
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
            /// The column fields are bound by CreateColumns for a new table and by
            /// InitializeColumns for a clone, and the internal getters below return them.
            /// </summary>
            private DataColumn nameColumn;
            
            private DataColumn descriptionColumn;
            
            private DataColumn patternColumn;
            
            private DataColumn sourceColumn;
            
            private DataColumn targetColumn;
            
            private DataColumn enabledColumn;
            
            private DataColumn categoryColumn;
            
            private DataColumn orderColumn;

            private DataColumn activeColumn;

            private DataColumn idColumn;
            
            /// <summary>
            /// These four delegates back the public events; the OnRow overrides invoke each one
            /// only when it is non-null.
            /// </summary>
            private ColumnChangedEventHandler rowChanged;
            
            private ColumnChangedEventHandler rowChanging;
            
            private ColumnChangedEventHandler rowDeleted;
            
            private ColumnChangedEventHandler rowDeleting;
            
            [System.Runtime.CompilerServices.SpecialName()]
            public int Count { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2846);

				try
				{
					// Counts every row in the collection, including rows marked deleted but not
					// yet accepted, because DataRowCollection.Count includes them.
					return this.Rows.Count;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            /// <summary>
            /// Each internal getter returns its cached column field as it stands; a getter returns
            /// null if its field was never bound, or if the name lookup in InitializeColumns found
            /// no column.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn RuleNameColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2847);

				try
				{
					return this.nameColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn FileExtensionColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2848);

				try
				{
					return this.descriptionColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn MatchTextColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2849);

				try
				{
					return this.patternColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn TableNameColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2850);

				try
				{
					return this.sourceColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn FieldNameColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2851);

				try
				{
					return this.targetColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn IsCallbackColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2852);

				try
				{
					return this.enabledColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn InsertionTextColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2853);

				try
				{
					return this.categoryColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn PriorityColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2854);

				try
				{
					return this.orderColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn IsRegexColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2855);

				try
				{
					return this.activeColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            internal DataColumn ExtractionRulesIdColumn { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2856);

				try
				{
					return this.idColumn;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            public ExtractionRuleRow this[int E] { get {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2857);

				try
				{
					return ((ExtractionRuleRow)(this.Rows[E]));
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            public event ColumnChangedEventHandler ExtractionRuleRowChanged { add { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2858);

				try
				{
					// rowChanged is declared as a ColumnChangedEventHandler, so subscribers must
					// match that delegate signature.
					rowChanged += E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            [System.Runtime.CompilerServices.SpecialName()]
            remove { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2859);

				try
				{
					rowChanged -= E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            public event ColumnChangedEventHandler ExtractionRuleRowChanging { add { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2860);

				try
				{
					rowChanging += E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            [System.Runtime.CompilerServices.SpecialName()]
            remove { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2861);

				try
				{
					rowChanging -= E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            public event ColumnChangedEventHandler ExtractionRuleRowDeleted { add { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2862);

				try
				{
					rowDeleted += E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            [System.Runtime.CompilerServices.SpecialName()]
            remove { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2863);

				try
				{
					rowDeleted -= E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            [System.Runtime.CompilerServices.SpecialName()]
            public event ColumnChangedEventHandler ExtractionRuleRowDeleting { add { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2864);

				try
				{
					rowDeleting += E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            [System.Runtime.CompilerServices.SpecialName()]
            remove { ColumnChangedEventHandler E = value;
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2865);

				try
				{
					rowDeleting -= E;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            } }
            
            /// <summary>
            /// Attaches a row made by NewExtractionRuleRow; adding a row that already belongs to a
            /// table throws.
            /// </summary>
            public void AddExtractionRuleRow(ExtractionRuleRow E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2868);

				try
				{
					Rows.Add(E);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            public ExtractionRuleRow AddExtractionRuleRow(string E, string F, string G, string H, string I, bool J, string K, int L, bool M, ExtractionRulesRow N) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2869);

				try
				{
					ExtractionRuleRow r;
					@r = ((ExtractionRuleRow)(this.NewRow()));
					object[] w;
					@w = new object[] {
						    E,
						    F,
						    G,
						    H,
						    I,
						    J,
						    K,
						    L,
						    M,
						    N[0]};
					// ItemArray must match the column count and order set by CreateColumns;
					// reordering the columns there silently shifts these values into the wrong
					// columns or fails their type conversion.
					@r.ItemArray = w;
					this.Rows.Add(@r);
					return @r;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
			}
            
            /// <summary>
            /// Yields the rows as DataRow objects from the DataRowCollection; cast them to
            /// ExtractionRuleRow to use the typed class.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2870);

				try
				{
					return this.Rows.GetEnumerator();
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            public override DataTable Clone() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2871);

				try
				{
					// base.Clone makes the new instance through CreateInstance, so the cast holds.
					// InitializeColumns then rebinds every cached field by name to the clone's own
					// columns.
					ExtractionRuleDataTable cln;
					@cln = ((ExtractionRuleDataTable)(base.Clone()));
					@cln.InitializeColumns();
					return @cln;
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override DataTable CreateInstance() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2872);

				try
				{
					// Returning the typed class here keeps Clone and other base copies of this
					// table as ExtractionRuleDataTable.
					return new ExtractionRuleDataTable();
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            internal void InitializeColumns() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2873);

				try
				{
					// Each field is looked up by exact column name in the current column
					// collection; a name not present there leaves its field null.
					this.nameColumn = base.Columns["f4778bbaaf708f144765d57bb8816cd6"];
					this.descriptionColumn = base.Columns["64eab2f010e43844b62849fdeafb6c4d"];
					this.patternColumn = base.Columns["c230af39ada687dfa1b63c06ee5f2e28"];
					this.sourceColumn = base.Columns["fec0b5a5ee2e8de0fe146b7026ce9a8c"];
					this.targetColumn = base.Columns["36ac0e3b3ce0ca152fe961dbcb9e64eb"];
					this.enabledColumn = base.Columns["829557153a5391f3b8289d5fdffa1748"];
					this.categoryColumn = base.Columns["c5cc7c7118ce5f8700624fd172ea52a2"];
					this.orderColumn = base.Columns["0336cdb9f445ef0c664f089e6cfed236"];
					this.activeColumn = base.Columns["682b242f9ce31d08d1948de9d01a2b67"];
					this.idColumn = base.Columns["4c2ad6a5e8a08ff8d88469b2d9ec29eb"];
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            private void CreateColumns() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2874);

				try
				{
					// All nine visible columns use MappingType.Element and a null expression, so
					// each holds a stored value rather than a computed one.
					this.nameColumn = new DataColumn("2e8dab39020d63bbed7fe683455249c2", typeof(string), null, MappingType.Element);
					base.Columns.Add(this.nameColumn);
					this.descriptionColumn = new DataColumn("10a336f23f9fe83f3943e099b72c9e37", typeof(string), null, MappingType.Element);
					base.Columns.Add(this.descriptionColumn);
					this.patternColumn = new DataColumn("ff76fb34f1a72208c4f25e3be07f270d", typeof(string), null, MappingType.Element);
					base.Columns.Add(this.patternColumn);
					this.sourceColumn = new DataColumn("d57fe1562f31d93ec278ec59071a4a22", typeof(string), null, MappingType.Element);
					base.Columns.Add(this.sourceColumn);
					this.targetColumn = new DataColumn("368b29338ca3b9617d98795a96ea2dd8", typeof(string), null, MappingType.Element);
					base.Columns.Add(this.targetColumn);
					// This bool column takes the J argument of AddExtractionRuleRow, and the bool
					// column created later takes M.
					this.enabledColumn = new DataColumn("22271c64b194f836376ddd1ee853d90f", typeof(bool), null, MappingType.Element);
					base.Columns.Add(this.enabledColumn);
					this.categoryColumn = new DataColumn("4f1dd7081fdc03dded0b674614b06b12", typeof(string), null, MappingType.Element);
					base.Columns.Add(this.categoryColumn);
					// The int column in the eighth position receives the L argument of
					// AddExtractionRuleRow.
					this.orderColumn = new DataColumn("8ebc112e709be235ec430ED245054b1", typeof(int), null, MappingType.Element);
					base.Columns.Add(this.orderColumn);
					this.activeColumn = new DataColumn("8b4c6e058e62de28e237436c1bcf509a", typeof(bool), null, MappingType.Element);
					base.Columns.Add(this.activeColumn);
					// The hidden int column is added last so that it lines up with N[0], the final
					// ItemArray entry; it is not auto-incremented and gets its value only from the
					// caller.
					this.idColumn = new DataColumn("bd627a49369ef6a7b6eb9f2085cf0920", typeof(int), null, MappingType.Hidden);
					base.Columns.Add(this.idColumn);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            public ExtractionRuleRow NewExtractionRuleRow() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2875);

				try
				{
					// The cast holds because NewRow builds the row through NewRowFromBuilder; the
					// row stays detached until passed to AddExtractionRuleRow.
					return ((ExtractionRuleRow)(this.NewRow()));
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }

            /// <summary>
            /// Makes every row in this table an ExtractionRuleRow, which the indexer, the event
            /// casts and typed child-row arrays depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2876);

				try
				{
					return new ExtractionRuleRow(E);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            /// <summary>
            /// Lets base methods that build row arrays, such as GetChildRows from the parent row,
            /// create ExtractionRuleRow arrays instead of plain DataRow arrays.
            /// </summary>
            protected override System.Type GetRowType() {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2877);

				try
				{
					return typeof(ExtractionRuleRow);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowChanged(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2878);

				try
				{
					// The base RowChanged event is raised before the typed rowChanged delegate
					// runs.
					base.OnRowChanged(E);
					if ((this.rowChanged != null)) {
						this.rowChanged(this, new ExtractionRuleRowChangeEvent(((ExtractionRuleRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowChanging(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2879);

				try
				{
					// A subscriber that throws here aborts the pending change after the base
					// RowChanging event has already fired.
					base.OnRowChanging(E);
					if ((this.rowChanging != null)) {
						this.rowChanging(this, new ExtractionRuleRowChangeEvent(((ExtractionRuleRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowDeleted(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2880);

				try
				{
					// The row is already marked deleted when this runs, so handlers should not
					// read its current values.
					base.OnRowDeleted(E);
					if ((this.rowDeleted != null)) {
						this.rowDeleted(this, new ExtractionRuleRowChangeEvent(((ExtractionRuleRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            protected override void OnRowDeleting(DataRowChangeEventArgs E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2881);

				try
				{
					// Both deleting notifications run before the row is marked deleted, so
					// handlers can still read its values.
					base.OnRowDeleting(E);
					if ((this.rowDeleting != null)) {
						this.rowDeleting(this, new ExtractionRuleRowChangeEvent(((ExtractionRuleRow)(E.@Row)), E.Action));
					}
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
            
            public void RemoveExtractionRuleRow(ExtractionRuleRow E) {
				XenoCode.Profiling.MethodDefine1.Null();
				long s = Profile.Profile.OnEntry(2882);

				try
				{
					// Rows.Remove deletes and detaches the row at once, so no pending deletion is
					// left for AcceptChanges.
					Rows.Remove(E);
				} finally
				{
					Profile.Profile.OnExit(s);
				}
            }
		}
        
        /// <summary>
/// Represents strongly named DataRow class.
/// </summary>
[System.Diagnostics.DebuggerStepThrough()]
        public partial class ExtractionRuleRow : DataRow {
            
            /// <summary>
            /// Holds a reference to the owning table typed as ExtractionRuleDataTable.
            /// </summary>
            private ExtractionRuleDataTable extractionRuleTable;
		}
    }
}
