/*
 * Provides typed access to the columns of one rule-item row in RulesDataSet, plus an
 * event-argument class and delegate types for row-change events. Each accessor or check reads or
 * writes a column through the DataRow indexer, using column objects from the cached `table` field
 * that the constructor fills. Each member opens with Profile.OnEntry and hands the token it
 * returns to Profile.OnExit. The Is…Null and Set…Null methods come in pairs, one pair per column.
 * Callers are expected to check a column's Is…Null method before reading a value-typed property.
 */
using System;
using System.Xml.Schema;
using System.Data;
using System.Diagnostics;

namespace VbToCs
{
	public partial class RulesDataSet : System.Data.DataSet
	{
		public partial class InsertionRuleItemRow : System.Data.DataRow
		{
			/// <summary>
			/// Reading casts the stored object straight to int, so a DBNull value raises
			/// InvalidCastException. That exception is rethrown as StrongTypingException, with the
			/// original kept as the inner exception.
			/// </summary>
			public int Priority
			{
				get
				{
					int s;
					long by = XenoCode.User.Profile.Profile.OnEntry(3347);
					try {
						s = (int) this[table.PriorityColumn];

						// The token from OnEntry is copied here and passed to OnExit before the
						// value is returned.
						long entry=by;
						XenoCode.User.Profile.Profile.OnExit(entry);
						return s;
					} catch (InvalidCastException t) {
						throw new StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 759759636)), t);
					}
				}
				// The int is boxed and written through the DataRow indexer, so the column's type
				// and constraints apply to the assignment.
				set
				{
					long s = XenoCode.User.Profile.Profile.OnEntry(3348);
					this[table.PriorityColumn] = (object) (value);
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Works like Priority but casts to bool, so a DBNull value again ends in
			/// StrongTypingException.
			/// </summary>
			public bool IsRegex
			{
				get
				{
					bool s;
					long by = XenoCode.User.Profile.Profile.OnEntry(3349);
					try {
						s = (bool) this[table.RegexColumn];

						long entry=by;
						XenoCode.User.Profile.Profile.OnExit(entry);
						return s;
					} catch (InvalidCastException t) {
						throw new StrongTypingException(string.Intern(Common.Lines.StringDecoder.Decode("", 1118743912)), t);
					}
				}
				set
				{
					long s = XenoCode.User.Profile.Profile.OnEntry(3350);
					this[table.RegexColumn] = (object) (value);
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Finds the relation by name in this table's ParentRelations. GetParentRow then
			/// returns the matching parent row, or null if none matches, and the result is cast to
			/// InsertionRuleRow.
			/// </summary>
			public InsertionRuleRow InsertionRulesRow
			{
				get
				{
					long s = XenoCode.User.Profile.Profile.OnEntry(3351);
					InsertionRuleRow t = (InsertionRuleRow) GetParentRow(this.Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 1274495563))]);
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				// SetParentRow sets this row's key columns to match the given parent within the
				// named relation.
				set
				{
					long s = XenoCode.User.Profile.Profile.OnEntry(3352);
					SetParentRow(value, this.Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 64198411))]);
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// The DataRowBuilder comes from the owning DataTable when it creates a row, and the
			/// base constructor binds the row to that table.
			/// </summary>
			internal InsertionRuleItemRow(DataRowBuilder builder) : base(builder)
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3353);
				// Every column accessor in this class reads column objects from this cast table.
				// If the row belongs to a table of another type, the cast throws here.
				table = (EleventhDetailTable) this.Table;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// Each IsFieldN/SetFieldN pair works on a single column. Is… returns true when the
			/// stored value is DBNull, and Set… writes Convert.DBNull into it. This pair uses
			/// RuleNameColumn.
			/// </summary>
			public bool IsField1Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3354);
				bool t = this.IsNull(table.RuleNameColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetField1Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3355);
				this[table.RuleNameColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// This pair uses FileExtensionColumn.
			/// </summary>
			public bool IsField2Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3356);
				bool t = this.IsNull(table.FileExtensionColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetField2Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3357);
				this[table.FileExtensionColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// This pair uses MatchTextColumn.
			/// </summary>
			public bool IsField3Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3358);
				bool t = this.IsNull(table.MatchTextColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetField3Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3359);
				this[table.MatchTextColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// This pair uses TableNameColumn.
			/// </summary>
			public bool IsField4Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3360);
				bool t = this.IsNull(table.TableNameColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetField4Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3361);
				this[table.TableNameColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// This pair uses FieldNameColumn.
			/// </summary>
			public bool IsField5Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3362);
				bool t = this.IsNull(table.FieldNameColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetField5Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3363);
				this[table.FieldNameColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// This pair uses IsCallbackColumn.
			/// </summary>
			public bool IsField6Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3364);
				bool t = this.IsNull(table.IsCallbackColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetField6Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3365);
				this[table.IsCallbackColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// This pair uses InsertionTextColumn.
			/// </summary>
			public bool IsField7Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3366);
				bool t = this.IsNull(table.InsertionTextColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetField7Null()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3367);
				this[table.InsertionTextColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// Guards the Priority getter. For example, after SetPriorityNull this returns true,
			/// and reading Priority would throw StrongTypingException.
			/// </summary>
			public bool IsPriorityNull()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3368);
				bool t = this.IsNull(table.PriorityColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetPriorityNull()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3369);
				this[table.PriorityColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// Guards the IsRegex getter in the same way.
			/// </summary>
			public bool IsRegexNull()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3370);
				bool t = this.IsNull(table.RegexColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetRegexNull()
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3371);
				this[table.RegexColumn] = Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}
		}

		/// <summary>
		/// Holds a changed row and the DataRowAction applied to it. Both are assigned once in the
		/// constructor and only exposed through getters. DebuggerStepThrough makes the debugger
		/// step over this class's code.
		/// </summary>
		[DebuggerStepThrough()]
		public class InsertionRuleRowChangeEventArgs2 : EventArgs
		{
			private InsertionRuleItemRow row;

			private DataRowAction action;

			public InsertionRuleItemRow Row
			{
				get
				{
					long s = XenoCode.User.Profile.Profile.OnEntry(3372);
					XenoCode.User.Profile.Profile.OnExit(s);
					return row;
				}
			}

			public DataRowAction Action
			{
				get
				{
					long s = XenoCode.User.Profile.Profile.OnEntry(3373);
					XenoCode.User.Profile.Profile.OnExit(s);
					return action;
				}
			}

			public InsertionRuleRowChangeEventArgs2(InsertionRuleItemRow changedRow, DataRowAction rowAction)
			{
				long s = XenoCode.User.Profile.Profile.OnEntry(3374);
				row = changedRow;
				action = rowAction;
				XenoCode.User.Profile.Profile.OnExit(s);
			}
		}
		/// <summary>
		/// Each delegate takes the sender and an argument type specific to one table's row or
		/// column events. Handlers subscribed to an event must match that event's delegate.
		/// </summary>
		public delegate void RuleGroupRowChangeEventHandler(object sender, RuleGroupRowChangeEvent args);
		public delegate void RuleRowChangeEventHandler(object sender, RuleRowChangeEventArgsB args);
		public delegate void ExtractionRulesRowChangeEventHandler(object sender, ExtractionRulesRowChangeEvent args);
		public delegate void ColumnChangedEventHandler(object sender, ExtractionRuleRowChangeEvent args);
		public delegate void ReplacementRulesRowChangeEventHandler(object sender, ReplacementRuleRowChangeEvent args);
		public delegate void TableClearEventHandler(object sender, PrefixEntryRowChangeEvent args);
		public delegate void PrefixRulesRowChangeEventHandler(object sender, PrefixRulesRowChangeEvent args);
		public delegate void ColumnChangeEventHandler(object sender, ColumnChangeEventArgs args);
		public delegate void ColumnChangingEventHandler(object sender, ColumnChangingEventArgs args);
		public delegate void RowDeletedEventHandler(object sender, MatchRuleRowChangeEventArgs args);
		public delegate void InsertionRuleRowChangeEventHandler(object sender, InsertionRuleRowChangeEventArgs args);
		/// <summary>
		/// Matches InsertionRuleRowChangeEventArgs2, the argument class declared above, rather than
		/// InsertionRuleRowChangeEventArgs.
		/// </summary>
		public delegate void InsertionRuleRowChangeEventHandler2(object sender, InsertionRuleRowChangeEventArgs2 args);
	}
}
