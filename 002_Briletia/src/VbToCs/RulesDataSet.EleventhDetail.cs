/*
 * Defines a typed ADO.NET table of insertion rules and its row type, so the rest of the program
 * can read and write rule fields through named members instead of raw column lookups. The table's
 * constructor builds ten columns in a fixed order, and `AddRuleRow` fills them positionally in
 * that same order. Because `NewRowFromBuilder` always creates `InsertionRuleItemRow` objects,
 * every row-change override can cast `args.Row` to that type before raising the table's own typed
 * events. Row properties read values through the column references the table caches, and wrap cast
 * failures in `StrongTypingException`.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
namespace VbToCs
{
	public partial class RulesDataSet : DataSet
	{
		public partial class InsertionRuleRowChangeEventArgs : EventArgs
		{
			/// <summary>
			/// Stores the affected row and the action in the instance's fields, so a handler can
			/// see which row changed and how.
			/// </summary>
			public InsertionRuleRowChangeEventArgs(InsertionRuleRow row, DataRowAction action)
			{
				this.row = row;
				this.action = action;
			}
		}

		[DebuggerStepThrough()]
		public class EleventhDetailTable : DataTable, IEnumerable
		{
			/// <summary>
			/// Used for new tables and by `CreateInstance`; the name comes from the decoder, so it
			/// is never taken from a caller.
			/// </summary>
			internal EleventhDetailTable() {
			    this.TableName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 1278774395);
			    // `BeginInit`/`EndInit` bracket the column setup, so the columns are added as one
			    // initialization batch.
			    this.BeginInit();
			    this.CreateColumns();
			    this.EndInit();
			}
			
			/// <summary>
			/// Copies only table-level settings from an existing table and creates no columns, so
			/// `BindColumns` or a schema load must run before the cached column fields are usable.
			/// </summary>
			internal EleventhDetailTable(global::System.Data.DataTable table) {
			    this.TableName = table.TableName;
			    // CaseSensitive, Locale and Namespace are copied only when they differ from the
			    // source's DataSet, and reading `table.DataSet` requires the source table to
			    // belong to a DataSet.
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
			/// Cached column references set by `CreateColumns` or `BindColumns`; the row properties
			/// read through them, so they must point at this table's own columns.
			/// </summary>
			private DataColumn ruleNameColumn;
			private DataColumn fileExtensionColumn;
			private DataColumn matchTextColumn;
			private DataColumn tableNameColumn;
			private DataColumn fieldNameColumn;
			private DataColumn isCallbackColumn;
			private DataColumn insertionTextColumn;
			private DataColumn priorityColumn;
			private DataColumn isActiveColumn;
			private DataColumn ruleIdColumn;
			/// <summary>
			/// Backing delegates for the typed events; each stays null until a handler subscribes.
			/// </summary>
			private InsertionRuleRowChangeEventHandler2 insertionRuleRowChanged;
			private InsertionRuleRowChangeEventHandler2 insertionRuleRowChanging;
			private InsertionRuleRowChangeEventHandler2 insertionRuleRowDeleted;
			private InsertionRuleRowChangeEventHandler2 insertionRuleRowDeleting;
			/// <summary>
			/// Counts every entry in `Rows`, which includes rows marked Deleted until their changes
			/// are accepted.
			/// </summary>
			public int Count
			{
				get { return this.Rows.Count; }
			}
			internal DataColumn RuleNameColumn
			{
				get { return this.ruleNameColumn; }
			}
			internal DataColumn FileExtensionColumn
			{
				get { return this.fileExtensionColumn; }
			}
			internal DataColumn MatchTextColumn
			{
				get { return this.matchTextColumn; }
			}
			internal DataColumn TableNameColumn
			{
				get { return this.tableNameColumn; }
			}
			internal DataColumn FieldNameColumn
			{
				get { return this.fieldNameColumn; }
			}
			internal DataColumn IsCallbackColumn
			{
				get { return this.isCallbackColumn; }
			}
			internal DataColumn InsertionTextColumn
			{
				get { return this.insertionTextColumn; }
			}
			internal DataColumn PriorityColumn
			{
				get { return this.priorityColumn; }
			}
			/// <summary>
			/// Returns the column held in `isActiveColumn`, the ninth column that `CreateColumns`
			/// adds.
			/// </summary>
			internal DataColumn RegexColumn
			{
				get { return this.isActiveColumn; }
			}
			internal DataColumn InsertionRulesIdColumn
			{
				get { return this.ruleIdColumn; }
			}
			/// <summary>
			/// Casts directly, so an index outside 0 to Count-1 throws from `Rows`.
			/// </summary>
			public InsertionRuleItemRow this[int index]
			{
				get { return (InsertionRuleItemRow)(this.Rows[index]); }
			}
			public event InsertionRuleRowChangeEventHandler2 InsertionRuleRowChanged
			{
				// `Delegate.Combine` and `Delegate.Remove` build a new multicast delegate each
				// time, so a subscription made while an event is firing takes effect from the next
				// event.
				add { this.insertionRuleRowChanged = (InsertionRuleRowChangeEventHandler2)Delegate.Combine(this.insertionRuleRowChanged, value); }
				remove { this.insertionRuleRowChanged = (InsertionRuleRowChangeEventHandler2)Delegate.Remove(this.insertionRuleRowChanged, value); }
			}
			public event InsertionRuleRowChangeEventHandler2 InsertionRuleRowChanging
			{
				add { this.insertionRuleRowChanging = (InsertionRuleRowChangeEventHandler2)Delegate.Combine(this.insertionRuleRowChanging, value); }
				remove { this.insertionRuleRowChanging = (InsertionRuleRowChangeEventHandler2)Delegate.Remove(this.insertionRuleRowChanging, value); }
			}
			public event InsertionRuleRowChangeEventHandler2 InsertionRuleRowDeleted
			{
				add { this.insertionRuleRowDeleted = (InsertionRuleRowChangeEventHandler2)Delegate.Combine(this.insertionRuleRowDeleted, value); }
				remove { this.insertionRuleRowDeleted = (InsertionRuleRowChangeEventHandler2)Delegate.Remove(this.insertionRuleRowDeleted, value); }
			}
			public event InsertionRuleRowChangeEventHandler2 InsertionRuleRowDeleting
			{
				add { this.insertionRuleRowDeleting = (InsertionRuleRowChangeEventHandler2)Delegate.Combine(this.insertionRuleRowDeleting, value); }
				remove { this.insertionRuleRowDeleting = (InsertionRuleRowChangeEventHandler2)Delegate.Remove(this.insertionRuleRowDeleting, value); }
			}
			/// <summary>
			/// The row must come from this table's `NewRow` or `NewRuleRow` and must not already
			/// belong to a table.
			/// </summary>
			public void AddRow(InsertionRuleItemRow row)
			{
				this.Rows.Add(row);
			}
			/// <summary>
			/// Creates and adds a fully populated row in one step; the parent row supplies the
			/// value of the last, hidden column.
			/// </summary>
			public InsertionRuleItemRow AddRuleRow(string ruleName, string fileExtension, string matchText, string tableName, string fieldName, bool isCallback, string insertionText, int priority, bool isActive, InsertionRuleRow parentRow)
			{
				InsertionRuleItemRow row = (InsertionRuleItemRow)(this.NewRow());
				// Values are matched to columns by position, so this order must match the order of
				// `CreateColumns`: the tenth item, `parentRow[0]`, lands in `ruleIdColumn`, and a
				// null `parentRow` throws before the row is added.
				row.ItemArray = new object[]{
					ruleName, fileExtension, matchText, tableName, fieldName, isCallback, insertionText, priority, isActive, parentRow[0]
				};
				this.Rows.Add(row);
				return row;
			}
			/// <summary>
			/// Enumerates the underlying `DataRow` objects, including rows marked Deleted.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
			public override DataTable Clone()
			{
				// `base.Clone` builds the copy through `CreateInstance` and carries over the
				// schema, but the copy's cached column fields would still need to be refreshed.
				EleventhDetailTable table = (EleventhDetailTable)(base.Clone());
				// Points the copy's column fields at the copy's own `Columns`, so its row
				// properties do not read through another table's columns.
				table.BindColumns();
				return table;
			}
			protected override DataTable CreateInstance()
			{
				// Called by the framework whenever it needs an empty table of this type, for
				// example during `Clone`.
				return new EleventhDetailTable();
			}
			/// <summary>
			/// Looks up each column by name; `DataColumnCollection` returns null for a missing
			/// name, which leaves that field null.
			/// </summary>
			internal void BindColumns()
			{
				this.ruleNameColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 480290853))];
				this.fileExtensionColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 597004883))];
				this.matchTextColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 57899757))];
				this.tableNameColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 951007268))];
				this.fieldNameColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 15770510))];
				this.isCallbackColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 898567834))];
				this.insertionTextColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1236984774))];
				this.priorityColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1046923028))];
				this.isActiveColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1411120521))];
				this.ruleIdColumn = base.Columns[String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1175105878))];
			}
			/// <summary>
			/// The order of `Columns.Add` calls fixes the column indexes that `AddRuleRow` relies
			/// on: nine element columns first, then the hidden id column at index 9.
			/// </summary>
			private void CreateColumns()
			{
				this.ruleNameColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1665498082)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.ruleNameColumn);
				this.fileExtensionColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1649005068)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.fileExtensionColumn);
				this.matchTextColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1242731183)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.matchTextColumn);
				this.tableNameColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 609847871)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.tableNameColumn);
				this.fieldNameColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1500363746)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.fieldNameColumn);
				// The two flag columns are typed `bool` and priority is typed `int`, so values of
				// other types fail conversion when they are assigned.
				this.isCallbackColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1643518294)), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.isCallbackColumn);
				this.insertionTextColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2093709805)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.insertionTextColumn);
				this.priorityColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1693123319)), typeof(int), null, MappingType.Element);
				base.Columns.Add(this.priorityColumn);
				this.isActiveColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 776431453)), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.isActiveColumn);
				// `MappingType.Hidden` keeps the id column out of normal element output when the
				// table is written as XML.
				this.ruleIdColumn = new DataColumn(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 343039844)), typeof(int), null, MappingType.Hidden);
				base.Columns.Add(this.ruleIdColumn);
			}
			public InsertionRuleItemRow NewRuleRow()
			{
				// Same as `NewRow` with a typed result; the row is detached until it is passed to
				// `AddRow`.
				return (InsertionRuleItemRow)(this.NewRow());
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// The framework calls this factory for every new row, which is why the casts in
				// the event overrides succeed.
				return new InsertionRuleItemRow(builder);
			}
			protected override Type GetRowType()
			{
				return typeof(InsertionRuleItemRow);
			}
			/// <summary>
			/// The base notification runs first, and the typed event follows only if at least one
			/// handler is attached.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs args)
			{
				base.OnRowChanged(args);
				if (this.insertionRuleRowChanged != null)
				{
					// Wraps the base arguments in the typed arguments class, carrying the same row
					// and action.
					this.insertionRuleRowChanged(this, new InsertionRuleRowChangeEventArgs2((InsertionRuleItemRow)(args.Row), args.Action));
				}
			}
			protected override void OnRowChanging(DataRowChangeEventArgs args)
			{
				base.OnRowChanging(args);
				if (this.insertionRuleRowChanging != null)
				{
					this.insertionRuleRowChanging(this, new InsertionRuleRowChangeEventArgs2((InsertionRuleItemRow)(args.Row), args.Action));
				}
			}
			protected override void OnRowDeleted(DataRowChangeEventArgs args)
			{
				base.OnRowDeleted(args);
				if (this.insertionRuleRowDeleted != null)
				{
					this.insertionRuleRowDeleted(this, new InsertionRuleRowChangeEventArgs2((InsertionRuleItemRow)(args.Row), args.Action));
				}
			}
			protected override void OnRowDeleting(DataRowChangeEventArgs args)
			{
				base.OnRowDeleting(args);
				if (this.insertionRuleRowDeleting != null)
				{
					this.insertionRuleRowDeleting(this, new InsertionRuleRowChangeEventArgs2((InsertionRuleItemRow)(args.Row), args.Action));
				}
			}
			/// <summary>
			/// Removes the row from the collection immediately rather than marking it Deleted.
			/// </summary>
			public void RemoveRow(InsertionRuleItemRow row)
			{
				this.Rows.Remove(row);
			}
		}

		[DebuggerStepThrough()]
		public partial class InsertionRuleItemRow : DataRow
		{
			/// <summary>
			/// The owning table whose cached columns every property uses to look up its value.
			/// </summary>
			private EleventhDetailTable table;
			public string RuleName
			{
				get
				{
					try
					{
						// A null column value is stored as `DBNull`, so this cast throws
						// `InvalidCastException`, which the catch rethrows as
						// `StrongTypingException` with the original as its inner exception.
						return (string)base[this.table.RuleNameColumn];
					}
					catch (InvalidCastException ex)
					{
						throw new StrongTypingException(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2014525363)), ex);
					}
				}
				set
				{
					// Assignment goes through the `DataRow` indexer, so it raises the table's
					// changing and changed events and the overrides above.
					base[this.table.RuleNameColumn] = value;
				}
			}
			public string FileExtension
			{
				get
				{
					try
					{
						return (string)base[this.table.FileExtensionColumn];
					}
					catch (InvalidCastException ex)
					{
						throw new StrongTypingException(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1986508699)), ex);
					}
				}
				set
				{
					base[this.table.FileExtensionColumn] = value;
				}
			}
			public string MatchText
			{
				get
				{
					try
					{
						return (string)base[this.table.MatchTextColumn];
					}
					catch (InvalidCastException ex)
					{
						throw new StrongTypingException(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1059377267)), ex);
					}
				}
				set
				{
					base[this.table.MatchTextColumn] = value;
				}
			}
			public string TableName
			{
				get
				{
					try
					{
						return (string)base[this.table.TableNameColumn];
					}
					catch (InvalidCastException ex)
					{
						throw new StrongTypingException(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2011711560)), ex);
					}
				}
				set
				{
					base[this.table.TableNameColumn] = value;
				}
			}
			public string FieldName
			{
				get
				{
					try
					{
						return (string)base[this.table.FieldNameColumn];
					}
					catch (InvalidCastException ex)
					{
						throw new StrongTypingException(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2109284462)), ex);
					}
				}
				set
				{
					base[this.table.FieldNameColumn] = value;
				}
			}
			public bool IsCallback
			{
				get
				{
					try
					{
						// Unboxing `DBNull` to `bool` throws in the same way, so an unset flag
						// reports a typing error rather than false.
						return (bool)base[this.table.IsCallbackColumn];
					}
					catch (InvalidCastException ex)
					{
						throw new StrongTypingException(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 533619568)), ex);
					}
				}
				set
				{
					base[this.table.IsCallbackColumn] = value;
				}
			}
			public string InsertionText
			{
				get
				{
					try
					{
						// Uses the same rule as the other getters: a stored `DBNull` surfaces as
						// `StrongTypingException`.
						return (string)base[this.table.InsertionTextColumn];
					}
					catch (InvalidCastException ex)
					{
						throw new StrongTypingException(String.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 723470685)), ex);
					}
				}
				set
				{
					base[this.table.InsertionTextColumn] = value;
				}
			}
		}
	}

}
