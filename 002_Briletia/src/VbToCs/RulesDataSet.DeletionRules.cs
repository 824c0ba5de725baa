/*
 * Part of a typed DataSet that defines two DataTable subclasses, a row class and an event-args
 * class. The first table holds one auto-incrementing integer key column, and its rows reach their
 * child rows through a named child relation. The second table keeps ten cached DataColumn
 * references that are looked up by name, and AddRuleRow fills a new row by position from its
 * arguments plus the key of a parent row. Each table sends the base DataTable row events on to its
 * own typed handler fields, and Clone re-reads the cached column fields from the copy.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
namespace VbToCs {
	public partial class RulesDataSet: DataSet {
		/// <summary>
		/// Always returns false without looking at any table.
		/// </summary>
		private bool HasNoTables() {
			return false;
		}
		/// <summary>
		/// Always returns false without looking at any relation.
		/// </summary>
		private bool HasNoRelations() {
			return false;
		}
		/// <summary>
		/// Calls InitializeTables again only when a member is removed from the watched collection;
		/// add and refresh actions are ignored.
		/// </summary>
		private void OnSchemaChanged(object sender, CollectionChangeEventArgs e) {
			if ((e.Action == CollectionChangeAction.Remove)) {
				this.InitializeTables();
			}
		}
		///<summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[DebuggerStepThrough()]
		public class DeletionRuleTable: DataTable, System.Collections.IEnumerable {
			/// <summary>
			/// Column and constraint setup in InitClass runs between BeginInit and EndInit, so the
			/// table is fully built before initialization is marked complete.
			/// </summary>
			internal DeletionRuleTable() {
			    this.TableName = Common.Lines.StringDecoder.Decode("", 71120127);
			    this.BeginInit();
			    this.InitClass();
			    this.EndInit();
			}
			
			/// <summary>
			/// Copies only the settings that differ from the source table's DataSet, so the source
			/// must belong to a DataSet or the comparisons throw NullReferenceException. No columns
			/// are created or cached here.
			/// </summary>
			internal DeletionRuleTable(global::System.Data.DataTable table) {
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
			/// Cached reference to the key column, set by InitClass on construction or by InitVars
			/// after Clone.
			/// </summary>
			private DataColumn idColumn;
			/// <summary>
			/// These delegate fields back the custom events below and stay null until a handler
			/// subscribes, which the OnRow overrides check before invoking.
			/// </summary>
			private RuleGroupRowChangeEventHandler rowChangedHandler;
			private RuleGroupRowChangeEventHandler rowChangingHandler;
			private RuleGroupRowChangeEventHandler rowDeletedHandler;
			private RuleGroupRowChangeEventHandler rowDeletingHandler;
			/// <summary>
			/// Rows.Count includes rows marked Deleted whose changes have not yet been accepted.
			/// </summary>
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			internal DataColumn DeletionRulesIdColumn {
				get {
					return this.idColumn;
				}
			}
			/// <summary>
			/// The cast succeeds because NewRowFromBuilder makes every row of this table a
			/// DeletionRulesRow; an out-of-range index throws from the Rows collection.
			/// </summary>
			public DeletionRulesRow this[int index] {
				get {
					return ((DeletionRulesRow) (this.Rows[index]));
				}
			}
			public event RuleGroupRowChangeEventHandler DeletionRulesRowChanged {
				add {
					this.rowChangedHandler += value;
				}
				remove {
					this.rowChangedHandler -= value;
				}
			}
			public event RuleGroupRowChangeEventHandler DeletionRulesRowChanging {
				add {
					this.rowChangingHandler += value;
				}
				remove {
					this.rowChangingHandler -= value;
				}
			}
			public event RuleGroupRowChangeEventHandler DeletionRulesRowDeleted {
				add {
					this.rowDeletedHandler += value;
				}
				remove {
					this.rowDeletedHandler -= value;
				}
			}
			public event RuleGroupRowChangeEventHandler DeletionRulesRowDeleting {
				add {
					this.rowDeletingHandler += value;
				}
				remove {
					this.rowDeletingHandler -= value;
				}
			}
			///<summary>
			///Adds a DeletionRulesRow row to the DeletionRules table.
			///</summary>
			public void AppendRuleGroupRow(DeletionRulesRow row) {
				// Rows.Add throws if the row already belongs to a table or breaks the unique key.
				this.Rows.Add(row);
			}
			///<summary>
			///Adds a DeletionRulesRow row to the DeletionRules table.
			///</summary>
			public DeletionRulesRow AddNewRuleGroupRow() {
				// A null entry in ItemArray leaves that column at its default, so the
				// auto-increment Id is kept. With the default seed 0 and step 1 and rows 0 to 2
				// already created, the new row gets Id 3.
				DeletionRulesRow row = ((DeletionRulesRow) (this.NewRow()));
				row.ItemArray = new object[] {
						null};
				this.Rows.Add(row);
				return row;
			}
			/// <summary>
			/// Yields rows typed as object; callers cast each one to DeletionRulesRow.
			/// </summary>
			public virtual System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			public override DataTable Clone() {
				// The cast holds because base.Clone builds the copy through CreateInstance;
				// InitVars then points idColumn at the copy's own column.
				DeletionRuleTable cln = ((DeletionRuleTable) (base.Clone()));
				cln.InitVars();
				return cln;
			}
			/// <summary>
			/// Lets base cloning and copying produce this typed table instead of a plain DataTable.
			/// </summary>
			protected override DataTable CreateInstance() {
				return new DeletionRuleTable();
			}
			internal void InitVars() {
				// Finds the column by the name InitClass gave it; if no column has that name,
				// idColumn becomes null.
				this.idColumn = base.Columns[string.Intern("Id")];
			}
			private void InitClass() {
				// MappingType.Hidden keeps the column out of XML output as an element or
				// attribute. The unique constraint is flagged as the primary key, and the column
				// must reject nulls and generate its own values.
				this.idColumn = new DataColumn(string.Intern("Id"), typeof(int), null, MappingType.Hidden);
				base.Columns.Add(this.idColumn);
				this.Constraints.Add(new UniqueConstraint(string.Intern("Constraint1"), new DataColumn[] {
								this.idColumn}, true));
				this.idColumn.AutoIncrement = true;
				this.idColumn.AllowDBNull = false;
				this.idColumn.Unique = true;
			}
			///<summary>
			///Creates an empty DeletionRulesRow.
			///</summary>
			public DeletionRulesRow NewRuleGroupRow() {
				return ((DeletionRulesRow) (this.NewRow()));
			}
			/// <summary>
			/// Makes NewRow return DeletionRulesRow, which the casts in AddNewRuleGroupRow,
			/// NewRuleGroupRow and the indexer depend on.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new DeletionRulesRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(DeletionRulesRow);
			}
			/// <summary>
			/// The base method runs first, so ordinary RowChanged subscribers are notified before
			/// the typed handler.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.rowChangedHandler != null)) {
					this.rowChangedHandler(this, new RuleGroupRowChangeEvent(((DeletionRulesRow) (e.Row)), e.Action));
				}
			}
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.rowChangingHandler != null)) {
					this.rowChangingHandler(this, new RuleGroupRowChangeEvent(((DeletionRulesRow) (e.Row)), e.Action));
				}
			}
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.rowDeletedHandler != null)) {
					this.rowDeletedHandler(this, new RuleGroupRowChangeEvent(((DeletionRulesRow) (e.Row)), e.Action));
				}
			}
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.rowDeletingHandler != null)) {
					this.rowDeletingHandler(this, new RuleGroupRowChangeEvent(((DeletionRulesRow) (e.Row)), e.Action));
				}
			}
			/// <summary>
			/// Rows.Remove takes the row out of the table at once rather than marking it Deleted,
			/// so no pending deletion is kept.
			/// </summary>
			public void RemoveRuleGroupRow(DeletionRulesRow row) {
				this.Rows.Remove(row);
			}
		}
		///<summary>
		///Represents strongly named DataRow class.
		///</summary>
		[DebuggerStepThrough()]
		public class DeletionRulesRow: DataRow {
			private DeletionRuleTable ruleGroupTable;
			internal DeletionRulesRow(DataRowBuilder rb): 
					base(rb) {
				// Caches the owning table cast to its typed class when the row is built.
				this.ruleGroupTable = ((DeletionRuleTable) (this.Table));
			}
			public RuleRow[] GetRuleRows() {
				// Follows the child relation with the given name from this row's table. The result
				// is empty when the row has no children.
				return ((RuleRow[]) (this.GetChildRows(this.Table.ChildRelations[string.Intern("DeletionRuleDeletionRules")])));
			}
		}
		///<summary>
		///Represents the strongly named DataRowChangeEvent class.
		///</summary>
		[DebuggerStepThrough()]
		public class RuleGroupRowChangeEvent: EventArgs {
			/// <summary>
			/// Both values are set only in the constructor and exposed read-only.
			/// </summary>
			private DeletionRulesRow row;
			private global::System.Data.DataRowAction action;
			public DeletionRulesRow Row {
				get {
					return this.row;
				}
			}
			public DataRowAction Action {
				get {
					return this.action;
				}
			}
			public RuleGroupRowChangeEvent(DeletionRulesRow row, DataRowAction action) {
				this.row = row;
				this.action = action;
			}
		}
		///<summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[DebuggerStepThrough()]
		public partial class DeletionRuleRow: DataTable, System.Collections.IEnumerable {
			/// <summary>
			/// Same initialization bracket as the first table, with InitColumns building the
			/// schema.
			/// </summary>
			internal DeletionRuleRow() {
			    this.TableName = Common.Lines.StringDecoder.Decode("", 625603613);
			    this.BeginInit();
			    this.InitColumns();
			    this.EndInit();
			}
			
			/// <summary>
			/// Copies only the settings that differ from the source's DataSet; the cached column
			/// fields are left unset.
			/// </summary>
			internal DeletionRuleRow(global::System.Data.DataTable table) {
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
			/// Cached column references that InitColumns2 refreshes by column name after Clone.
			/// </summary>
			private DataColumn firstTextColumn;
			private DataColumn fileExtensionColumn;
			private DataColumn matchTextColumn;
			private DataColumn fourthTextColumn;
			private DataColumn fieldNameColumn;
			private DataColumn flagColumn;
			private DataColumn insertionTextColumn;
			private DataColumn countColumn;
			private DataColumn enabledColumn;
			private DataColumn ruleGroupIdColumn;
			private RuleRowChangeEventHandler rowChangedHandler;
			private RuleRowChangeEventHandler rowChangingHandler;
			private RuleRowChangeEventHandler rowDeletedHandler;
			private RuleRowChangeEventHandler rowDeletingHandler;
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			/// <summary>
			/// Property and field names differ: RuleNameColumn returns firstTextColumn, which
			/// InitColumns2 binds to the column named RuleName.
			/// </summary>
			internal DataColumn RuleNameColumn {
				get {
					return this.firstTextColumn;
				}
			}
			internal DataColumn FileExtensionColumn {
				get {
					return this.fileExtensionColumn;
				}
			}
			internal DataColumn MatchTextColumn {
				get {
					return this.matchTextColumn;
				}
			}
			internal DataColumn TableNameColumn {
				get {
					return this.fourthTextColumn;
				}
			}
			internal DataColumn FieldNameColumn {
				get {
					return this.fieldNameColumn;
				}
			}
			/// <summary>
			/// Returns flagColumn, which InitColumns2 binds to the column named IsCallback.
			/// </summary>
			internal DataColumn IsCallbackColumn {
				get {
					return this.flagColumn;
				}
			}
			internal DataColumn InsertionTextColumn {
				get {
					return this.insertionTextColumn;
				}
			}
			/// <summary>
			/// Returns countColumn, which InitColumns2 binds to the column named Priority.
			/// </summary>
			internal DataColumn PriorityColumn {
				get {
					return this.countColumn;
				}
			}
			internal DataColumn IsRegexColumn {
				get {
					return this.enabledColumn;
				}
			}
			/// <summary>
			/// Returns ruleGroupIdColumn, which InitColumns2 binds to the column named Unread.
			/// </summary>
			internal DataColumn DeletionRulesIdColumn {
				get {
					return this.ruleGroupIdColumn;
				}
			}
			/// <summary>
			/// Each row is cast to RuleRow, so every row in the table must be of that type.
			/// </summary>
			public RuleRow this[int index] {
				get {
					return ((RuleRow) (this.Rows[index]));
				}
			}
			public event RuleRowChangeEventHandler DeletionRuleRowChanged {
				add {
					this.rowChangedHandler += value;
				}
				remove {
					this.rowChangedHandler -= value;
				}
			}
			public event RuleRowChangeEventHandler DeletionRuleRowChanging {
				add {
					this.rowChangingHandler += value;
				}
				remove {
					this.rowChangingHandler -= value;
				}
			}
			public event RuleRowChangeEventHandler DeletionRuleRowDeleted {
				add {
					this.rowDeletedHandler += value;
				}
				remove {
					this.rowDeletedHandler -= value;
				}
			}
			public event RuleRowChangeEventHandler DeletionRuleRowDeleting {
				add {
					this.rowDeletingHandler += value;
				}
				remove {
					this.rowDeletingHandler -= value;
				}
			}
			///<summary>
			///Adds a DeletionRuleRow row to the DeletionRule table.
			///</summary>
			public void AppendRuleRow(RuleRow row) {
				this.Rows.Add(row);
			}
			/// <summary>
			/// Values are assigned by position in column order, so the argument order must match
			/// the column order. The last value is the parent's first column, which is its Id: a
			/// parent with Id 5 stores 5. The parent must not be null.
			/// </summary>
			public RuleRow AddRuleRow(string Before, string After, string Limiter, string Timeunit, string Lastday, bool Ingore, string Del, int Recalc, bool Unread, DeletionRulesRow parentDeletionRulesRowByDeletionRuleDeletionRules) {
				RuleRow row = ((RuleRow) (this.NewRow()));
				row.ItemArray = new object[] {
						Before,
						After,
						Limiter,
						Timeunit,
						Lastday,
						Ingore,
						Del,
						Recalc,
						Unread,
						parentDeletionRulesRowByDeletionRuleDeletionRules[0]};
				this.Rows.Add(row);
				return row;
			}
			public virtual System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			public override DataTable Clone() {
				DeletionRuleRow cln = ((DeletionRuleRow) (base.Clone()));
				// InitColumns2 re-points the cached fields at the copy's columns so they do not
				// refer to the source table.
				cln.InitColumns2();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new DeletionRuleRow();
			}
			/// <summary>
			/// Each lookup is by column name; any name that is not found leaves that field null.
			/// </summary>
			internal void InitColumns2() {
				this.firstTextColumn = base.Columns[string.Intern("RuleName")];
				this.fileExtensionColumn = base.Columns[string.Intern("FileExtension")];
				this.matchTextColumn = base.Columns[string.Intern("MatchText")];
				this.fourthTextColumn = base.Columns[string.Intern("TableName")];
				this.fieldNameColumn = base.Columns[string.Intern("FieldName")];
				this.flagColumn = base.Columns[string.Intern("IsCallback")];
				this.insertionTextColumn = base.Columns[string.Intern("InsertionText")];
				this.countColumn = base.Columns[string.Intern("Priority")];
				this.enabledColumn = base.Columns[string.Intern("IsRegex")];
				this.ruleGroupIdColumn = base.Columns[string.Intern("Unread")];
			}
		}
	}
}
#pragma warning restore 1591
