/*
 * Strongly typed ADO.NET row and table classes for the rules DataSet. ExtractionRuleRow reads and
 * writes the columns of its ExtractionRuleDataTable through cached column references, and each
 * column has an Is…Null/Set…Null pair so callers can test for DBNull before reading.
 * FourthDetailTable holds a single hidden auto-increment key column and builds ReplacementRulesRow
 * objects. It turns the base DataTable row notifications into typed events. Its column field must
 * be bound before use: InitClass binds it when the table is built, and InitVars binds it after
 * Clone.
 */
using System;
using System.Data;


namespace VbToCs
{
	public partial class RulesDataSet : DataSet
	{
		
		public partial class ExtractionRuleRow : DataRow
		{
			
			/// <summary>
			/// Built by the DataTable row factory, not by callers. The cast fails with
			/// InvalidCastException if the builder belongs to a table that is not an
			/// ExtractionRuleDataTable, and every accessor below relies on the cached table
			/// reference.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			internal ExtractionRuleRow(DataRowBuilder rb) : base(rb)
			{
				this.extractionRuleTable = ((ExtractionRuleDataTable) this.Table);
			}
			
			/// <summary>
			/// All string getters here work the same way: casting DBNull.Value to string throws
			/// InvalidCastException, which is rethrown as StrongTypingException with the original
			/// as inner exception. Call IsRuleNameNull first when the column may be empty.
			/// </summary>
			public string RuleName
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((string) (this[this.extractionRuleTable.RuleNameColumn]));
					}
					catch (InvalidCastException e)
					{
						// The message always names table 'Rules', whichever table this row is in.
						throw new StrongTypingException("\'RuleName\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.RuleNameColumn] = value;
				}
			}
			
			public string FileExtension
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((string) (this[this.extractionRuleTable.FileExtensionColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'FileExtension\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.FileExtensionColumn] = value;
				}
			}
			
			public string MatchText
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((string) (this[this.extractionRuleTable.MatchTextColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'MatchText\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.MatchTextColumn] = value;
				}
			}
			
			public string TableName
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((string) (this[this.extractionRuleTable.TableNameColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'TableName\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.TableNameColumn] = value;
				}
			}
			
			public string FieldName
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((string) (this[this.extractionRuleTable.FieldNameColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'FieldName\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.FieldNameColumn] = value;
				}
			}
			
			/// <summary>
			/// Unboxing DBNull.Value to bool throws InvalidCastException, so a null IsCallback
			/// surfaces as StrongTypingException instead of defaulting to false.
			/// </summary>
			public bool IsCallback
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((bool) (this[this.extractionRuleTable.IsCallbackColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'IsCallback\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.IsCallbackColumn] = value;
				}
			}
			
			public string InsertionText
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((string) (this[this.extractionRuleTable.InsertionTextColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'InsertionText\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.InsertionTextColumn] = value;
				}
			}
			
			/// <summary>
			/// A DBNull priority throws rather than reading as 0; check IsPriorityNull before
			/// sorting or comparing rows.
			/// </summary>
			public int Priority
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((int) (this[this.extractionRuleTable.PriorityColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'Priority\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.PriorityColumn] = value;
				}
			}
			
			public bool IsRegex
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					try
					{
						return ((bool) (this[this.extractionRuleTable.IsRegexColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("\'IsRegex\' in table \'Rules\' is DBNull.", e);
					}
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this[this.extractionRuleTable.IsRegexColumn] = value;
				}
			}
			
			/// <summary>
			/// The parent is found through the relation named "rExtractionRulesExtractionRule" on
			/// this table's ParentRelations. GetParentRow returns null when no parent row matches
			/// the child's key values.
			/// </summary>
			public ExtractionRulesRow ExtractionRulesRow
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					return ((ExtractionRulesRow) (this.GetParentRow(this.Table.ParentRelations["rExtractionRulesExtractionRule"])));
				}
				[System.Diagnostics.DebuggerStepThrough()]
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["rExtractionRulesExtractionRule"]);
				}
			}
			
			/// <summary>
			/// Check methods like this one are the non-throwing way to test a column before using
			/// the typed getter above.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsRuleNameNull()
			{
				return this.IsNull(this.extractionRuleTable.RuleNameColumn);
			}
			
			/// <summary>
			/// Writing Convert.DBNull marks the column null, so the matching getter will throw
			/// until a real value is assigned.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetRuleNameNull()
			{
				this[this.extractionRuleTable.RuleNameColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsFileExtensionNull()
			{
				return this.IsNull(this.extractionRuleTable.FileExtensionColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetFileExtensionNull()
			{
				this[this.extractionRuleTable.FileExtensionColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsMatchTextNull()
			{
				return this.IsNull(this.extractionRuleTable.MatchTextColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetMatchTextNull()
			{
				this[this.extractionRuleTable.MatchTextColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsTableNameNull()
			{
				return this.IsNull(this.extractionRuleTable.TableNameColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetTableNameNull()
			{
				this[this.extractionRuleTable.TableNameColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsFieldNameNull()
			{
				return this.IsNull(this.extractionRuleTable.FieldNameColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetFieldNameNull()
			{
				this[this.extractionRuleTable.FieldNameColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsIsCallbackNull()
			{
				return this.IsNull(this.extractionRuleTable.IsCallbackColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetIsCallbackNull()
			{
				this[this.extractionRuleTable.IsCallbackColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsInsertionTextNull()
			{
				return this.IsNull(this.extractionRuleTable.InsertionTextColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetInsertionTextNull()
			{
				this[this.extractionRuleTable.InsertionTextColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsPriorityNull()
			{
				return this.IsNull(this.extractionRuleTable.PriorityColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetPriorityNull()
			{
				this[this.extractionRuleTable.PriorityColumn] = System.Convert.DBNull;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public bool IsIsRegexNull()
			{
				return this.IsNull(this.extractionRuleTable.IsRegexColumn);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public void SetIsRegexNull()
			{
				this[this.extractionRuleTable.IsRegexColumn] = System.Convert.DBNull;
			}
		}
		
		/// <summary>
		/// Immutable carrier passed to handlers of typed ExtractionRule row events, pairing the
		/// affected row with the DataRowAction from the base notification.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public class ExtractionRuleRowChangeEvent : EventArgs
		{
			
			/// <summary>
			/// Set once in the constructor and only exposed through read-only properties.
			/// </summary>
			private ExtractionRuleRow row;
			
			private DataRowAction action;
			
			[System.Diagnostics.DebuggerStepThrough()]
			public ExtractionRuleRowChangeEvent(ExtractionRuleRow row, DataRowAction action)
			{
				this.row = row;
				this.action = action;
			}
			
			public ExtractionRuleRow Row
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					return this.row;
				}
			}
			
			public DataRowAction Action
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					return this.action;
				}
			}
		}
		
		[System.Diagnostics.DebuggerStepThrough()]
		public partial class FourthDetailTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// The table name comes from Common.Lines.StringDecoder.Decode. Column setup runs
			/// inside BeginInit/EndInit, which defers constraint checking until the schema is
			/// complete.
			/// </summary>
			internal FourthDetailTable() {
			    this.TableName = Common.Lines.StringDecoder.Decode("", 1278782641);
			    this.BeginInit();
			    this.InitClass();
			    this.EndInit();
			}
			
			/// <summary>
			/// Copies settings from an existing table without creating columns, so columnIndex
			/// stays unset until InitVars runs. table.DataSet must not be null, because it is read
			/// in each comparison.
			/// </summary>
			internal FourthDetailTable(global::System.Data.DataTable table) {
			    this.TableName = table.TableName;
			    // CaseSensitive, Locale and Namespace are copied only when they differ from the
			    // source DataSet's setting, so values the source inherits stay inherited here.
			    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
			        this.CaseSensitive = table.CaseSensitive;
			    }
			    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
			        this.Locale = table.Locale;
			    }
			    if ((table.Namespace != table.DataSet.Namespace)) {
			        this.Namespace = table.Namespace;
			    }
			    // Prefix and MinimumCapacity are always copied, whatever the DataSet holds.
			    this.Prefix = table.Prefix;
			    this.MinimumCapacity = table.MinimumCapacity;
			}
			
			
			/// <summary>
			/// The "ix" key column. It is set by InitClass for new tables and by InitVars for
			/// clones, and read through ReplacementRulesIdColumn.
			/// </summary>
			private DataColumn columnIndex;
			
			/// <summary>
			/// The four typed events below are raised from the row-notification overrides, each
			/// after the matching base DataTable event.
			/// </summary>
			public event ReplacementRulesRowChangeEventHandler ReplacementRulesRowChanged;
			
			public event ReplacementRulesRowChangeEventHandler ReplacementRulesRowChanging;
			
			public event ReplacementRulesRowChangeEventHandler ReplacementRulesRowDeleted;
			
			public event ReplacementRulesRowChangeEventHandler ReplacementRulesRowDeleting;
			
			/// <summary>
			/// Rows.Count includes rows marked Deleted that have not yet been accepted, so this can
			/// exceed the number of live rules.
			/// </summary>
			public int Count
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					return this.Rows.Count;
				}
			}
			
			internal DataColumn ReplacementRulesIdColumn
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					return this.columnIndex;
				}
			}
			
			/// <summary>
			/// Casts the row at index 0 to Count-1. The cast always succeeds because
			/// NewRowFromBuilder makes every row of this table a ReplacementRulesRow.
			/// </summary>
			public ReplacementRulesRow this[int index]
			{
				[System.Diagnostics.DebuggerStepThrough()]
				get
				{
					return ((ReplacementRulesRow) (this.Rows[index]));
				}
			}
			
			/// <summary>
			/// The row must come from this table's NewReplacementRulesRow and not already be in a
			/// table, or Rows.Add throws.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			public void AddRow(ReplacementRulesRow row)
			{
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// Creates, fills and adds a row in one step, returning the added row.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			public ReplacementRulesRow AddNewRow()
			{
				ReplacementRulesRow rowReplacementRulesRow = ((ReplacementRulesRow) (this.NewRow()));
				// The single null slot leaves the "ix" value to AutoIncrement, so the new row gets
				// the next key without the caller giving one.
				rowReplacementRulesRow.ItemArray = new object[1];
				this.Rows.Add(rowReplacementRulesRow);
				return rowReplacementRulesRow;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public virtual System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
			
			/// <summary>
			/// base.Clone builds the copy through CreateInstance and copies the schema. InitVars
			/// then rebinds columnIndex to the clone's own "ix" column; without it the clone's
			/// field would not match its columns.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			public override DataTable Clone()
			{
				FourthDetailTable cln;
				cln = ((FourthDetailTable) (base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			protected override DataTable CreateInstance()
			{
				return new FourthDetailTable();
			}
			
			/// <summary>
			/// Looks the column up by its fixed name "ix". The result is null if no column has that
			/// name.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			internal void InitVars()
			{
				this.columnIndex = base.Columns["ix"];
			}
			
			/// <summary>
			/// Defines the whole schema: one int column that also serves as primary key.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			private void InitClass()
			{
				System.Data.DataColumn[] pkPrimaryKey = new DataColumn[1];
				// MappingType.Hidden keeps the column out of the XML written and read as ordinary
				// elements or attributes.
				this.columnIndex = new DataColumn("ix", typeof(int), null, MappingType.Hidden);
				base.Columns.Add(this.columnIndex);
				pkPrimaryKey[0] = this.columnIndex;
				// Passing true makes this unique constraint the table's primary key on "ix".
				this.Constraints.Add(new UniqueConstraint("Constraint1", pkPrimaryKey, true));
				// With the default seed 0 and step 1, the first three rows added get keys 0, 1 and
				// 2.
				this.columnIndex.AutoIncrement = true;
				this.columnIndex.AllowDBNull = false;
				this.columnIndex.Unique = true;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			public ReplacementRulesRow NewReplacementRulesRow()
			{
				return ((ReplacementRulesRow) (this.NewRow()));
			}
			
			/// <summary>
			/// Factory hook used by NewRow, so every row of this table is a ReplacementRulesRow.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ReplacementRulesRow(builder);
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			protected override System.Type GetRowType()
			{
				return typeof(ReplacementRulesRow);
			}
			
			/// <summary>
			/// Each override below calls the base first so untyped DataTable handlers run before
			/// the typed ones. It then wraps e.Row and e.Action in ReplacementRuleRowChangeEvent.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				// The null check skips building event data when nothing is subscribed.
				if ((this.ReplacementRulesRowChanged != null))
				{
					this.ReplacementRulesRowChanged(this, new ReplacementRuleRowChangeEvent(((ReplacementRulesRow) (e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.ReplacementRulesRowChanging != null))
				{
					this.ReplacementRulesRowChanging(this, new ReplacementRuleRowChangeEvent(((ReplacementRulesRow) (e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.ReplacementRulesRowDeleted != null))
				{
					this.ReplacementRulesRowDeleted(this, new ReplacementRuleRowChangeEvent(((ReplacementRulesRow) (e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.ReplacementRulesRowDeleting != null))
				{
					this.ReplacementRulesRowDeleting(this, new ReplacementRuleRowChangeEvent(((ReplacementRulesRow) (e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Rows.Remove drops the row at once, like Delete followed by AcceptChanges, so no
			/// Deleted row is left for a later update.
			/// </summary>
			[System.Diagnostics.DebuggerStepThrough()]
			public void RemoveRow(ReplacementRulesRow row)
			{
				this.Rows.Remove(row);
			}
		}
		
		[System.Diagnostics.DebuggerStepThrough()]
		public partial class ReplacementRulesRow : DataRow
		{
			
			/// <summary>
			/// The owning table, cast once in the constructor; the cast fails if the row was built
			/// for a different table type.
			/// </summary>
			private FourthDetailTable table;
			
			[System.Diagnostics.DebuggerStepThrough()]
			internal ReplacementRulesRow(DataRowBuilder rb) : base(rb)
			{
				this.table = ((FourthDetailTable) this.Table);
			}
		}
	}
}
