/*
 * Defines two typed tables of FormsDataSet, with a typed row class and an event-args class.
 * PriceTable holds ProcedureCallRow rows: a string column, two integer columns, a hidden integer
 * column, and a parent procedures row reached through a named relation. ClassDataTable holds rows
 * with an auto-incremented primary key and a second integer column. The NewRowFromBuilder and
 * GetRowType overrides make NewRow produce the typed row, so the typed casts in the add, new-row
 * and event methods hold. Row change and delete notifications run the base DataTable logic first,
 * then go to typed handlers kept in private delegate fields that the custom event accessors
 * combine and remove.
 */
using System;
using System.Data;
using System.Collections;
using XenoCode.User.Profile;
using Profiling = XenoCode.Profiling;

namespace VbToCs
{
	
	public partial class FormsDataSet : DataSet
	{
		
		public partial class PriceTable : DataTable, IEnumerable
		{

			/// <summary>
			/// Builds a stand-alone table. It takes the name from
			/// Common.Lines.StringDecoder.Decode, then creates the four columns between BeginInit
			/// and EndInit so the schema is set up as one initialization.
			/// </summary>
			public PriceTable()
			{
				this.TableName = Common.Lines.StringDecoder.Decode("", 1134689359);
				this.BeginInit();
				this.CreateColumns();
				this.EndInit();
			}

			/// <summary>
			/// Copies table-level settings from an existing table, which must belong to a DataSet
			/// because table.DataSet is read without a null check. CaseSensitive, Locale and
			/// Namespace are copied only when they differ from the owning DataSet's values, so
			/// equal values stay inherited from the DataSet. Locales are compared by their string
			/// form. Prefix and MinimumCapacity are always copied. No columns are created here.
			/// </summary>
			internal PriceTable(global::System.Data.DataTable table)
			{
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
				{
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			
			/// <summary>
			/// Adding a handler combines it into the StatementRowDeleted delegate and removing one
			/// takes it out. After the last handler is removed the delegate is null, so
			/// OnRowDeleted skips the typed call. Removing a handler that was never added leaves
			/// the delegate unchanged.
			/// </summary>
			public event FormsDataSet.WithStatementsRowChangeEventHandler With_StatementsRowDeleted
			{
				add
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4208
					);
					StatementRowDeleted =(FormsDataSet.WithStatementsRowChangeEventHandler)System.Delegate.Combine(StatementRowDeleted, value); Profile.OnExit(lid);
				}
				remove
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4209
					);
					StatementRowDeleted =(FormsDataSet.WithStatementsRowChangeEventHandler)System.Delegate.Remove(StatementRowDeleted, value); Profile.OnExit(lid);
				}
			}
			
			/// <summary>
			/// Same combine and remove rules as With_StatementsRowDeleted, applied to the
			/// StatementRowDeleting delegate that OnRowDeleting raises.
			/// </summary>
			public event FormsDataSet.WithStatementsRowChangeEventHandler With_StatementsRowDeleting
			{
				add
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4210
					);
					StatementRowDeleting =(FormsDataSet.WithStatementsRowChangeEventHandler)System.Delegate.Combine(StatementRowDeleting, value); Profile.OnExit(lid);
				}
				remove
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4211
					);
					StatementRowDeleting =(FormsDataSet.WithStatementsRowChangeEventHandler)System.Delegate.Remove(StatementRowDeleting, value); Profile.OnExit(lid);
				}
			}

			
			/// <summary>
			/// The row should come from NewStatementRow. Rows.Add throws if the row already belongs
			/// to a table, and a successful add runs the OnRowChanging and OnRowChanged overrides
			/// below.
			/// </summary>
			public void AddStatementRow(FormsDataSet.ProcedureCallRow E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4214
				);
				this.Rows.Add(E); Profile.OnExit(lid);
			}
			
			/// <summary>
			/// Creates, fills and adds a row in one call. ItemArray is assigned by position, so the
			/// order must match CreateColumns: E goes to With_VariableVariable, F to
			/// BeginLineVariable, G to EndLineVariable, and the value at index 5 of parent row H to
			/// the hidden ProceduresVariable_ID column. Example: ("x", 10, 20, p) with p[5] equal
			/// to 3 adds a row holding x, 10, 20, 3. A null H throws before Rows.Add, leaving the
			/// new row detached.
			/// </summary>
			public FormsDataSet.ProcedureCallRow NewStatementRowWith(string E, int F, int G, FormsDataSet.ProceduresRow H)
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.ProcedureCallRow returnValue;
				long lid = Profile.OnEntry(4215
				);
				returnValue =(FormsDataSet.ProcedureCallRow)(this.NewRow());
				returnValue.ItemArray = new object[] {
						E,
						F,
						G,
						H[5]}; this.Rows.Add(returnValue); Profile.OnExit(lid);return returnValue;
			}

			
			/// <summary>
			/// Returns the Rows enumerator, so foreach over the table yields this table's rows,
			/// typed as ProcedureCallRow by the row factory below.
			/// </summary>
			public virtual System.Collections.IEnumerator GetEnumerator()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4216
				);
				object returnValue;
				returnValue =Rows.GetEnumerator();				

				Profile.OnExit(lid);return ((System.Collections.IEnumerator)(returnValue));

			}
			
			/// <summary>
			/// base.Clone builds the copy through CreateInstance and copies the schema.
			/// AssignColumns then re-reads the column fields by name, so they refer to the clone's
			/// own Columns entries rather than to the fields the constructor stored.
			/// </summary>
			public override DataTable Clone()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4217
				);
				FormsDataSet.PriceTable cln =(FormsDataSet.PriceTable)(base.Clone());
				cln.AssignColumns(); FormsDataSet.PriceTable returnValue = cln;
				Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// DataTable calls this when it needs an empty table of the same type, as in Clone.
			/// That makes the copy a PriceTable, so the cast in Clone succeeds.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.PriceTable returnValue;
				long lid = Profile.OnEntry(4218
				);
				returnValue =new FormsDataSet.PriceTable(); Profile.OnExit(lid);return returnValue;

			}
			
			/// <summary>
			/// Looks up the four column fields by name; a missing name leaves that field null. The
			/// name-to-field pairing matches CreateColumns exactly, so renaming a column means
			/// changing both methods.
			/// </summary>
			internal void AssignColumns()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4219
				);
				this.keyColumn =base.Columns[("With_VariableVariable")];
					this.app =base.Columns[("BeginLineVariable")];
						this.beginLineColumn =base.Columns[("EndLineVariable")];
							this.endLineColumn =base.Columns[("ProceduresVariable_ID")]; Profile.OnExit(lid);
			}
			
			/// <summary>
			/// Adds the columns in the order that NewStatementRowWith's ItemArray relies on. No
			/// DefaultValue is set, so a fresh row holds DBNull in every column. MappingType.Hidden
			/// on the last column keeps it out of the DataSet's XML output.
			/// </summary>
			private void CreateColumns()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4220
				);
				this.keyColumn = new DataColumn(("With_VariableVariable"), typeof(System.String), null, System.Data.MappingType.Element);
				base.Columns.Add(this.keyColumn);
				this.app = new DataColumn(("BeginLineVariable"), typeof(System.Int32), null, System.Data.MappingType.Element);
				base.Columns.Add(this.app);
				this.beginLineColumn = new DataColumn(("EndLineVariable"), typeof(System.Int32), null, System.Data.MappingType.Element);
				base.Columns.Add(this.beginLineColumn);
				this.endLineColumn = new DataColumn(("ProceduresVariable_ID"), typeof(System.Int32), null, System.Data.MappingType.Hidden);
				base.Columns.Add(this.endLineColumn); Profile.OnExit(lid);
			}
			
			/// <summary>
			/// Returns a detached row, not yet in Rows. It must be filled and passed to
			/// AddStatementRow to join the table.
			/// </summary>
			public FormsDataSet.ProcedureCallRow NewStatementRow()
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.ProcedureCallRow returnValue;
				long lid = Profile.OnEntry(4221
				);
				returnValue =(FormsDataSet.ProcedureCallRow)(this.NewRow()); Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// DataTable's row factory. NewRow and row loading create rows through it, so the rows
			/// this table creates are ProcedureCallRow instances, which the casts in
			/// NewStatementRow and the On* overrides rely on.
			/// </summary>
			protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder E)
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.ProcedureCallRow returnValue;
				long lid = Profile.OnEntry(4222
				);
				returnValue =new FormsDataSet.ProcedureCallRow(E); Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// Tells DataTable which type to use when it builds typed row arrays, as for Select
			/// results. It must match the type NewRowFromBuilder returns.
			/// </summary>
			protected override System.Type GetRowType()
			{
				Profiling.MethodDefine1.Null();
				System.Type returnValue;
				long lid = Profile.OnEntry(4223
				);
				returnValue =typeof(FormsDataSet.ProcedureCallRow); Profile.OnExit(lid);return returnValue;

			}

			/// <summary>
			/// The base call raises the plain RowChanged event first. Only when typed handlers
			/// exist is the row wrapped, with its DataRowAction, in a StatementRowChangeEvent and
			/// passed to them.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4224
				);
				base.OnRowChanged(E);
				if ((this.StatementRowChanged != null))
				{
					this.StatementRowChanged(this, new FormsDataSet.StatementRowChangeEvent(((FormsDataSet.ProcedureCallRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}
			

			/// <summary>
			/// Runs before the pending change is applied, so handlers see the row ahead of the
			/// operation that triggered it, such as an add or a column assignment.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4225
				);
				base.OnRowChanging(E);
				if ((this.StatementRowChanging != null))
				{
					this.StatementRowChanging(this, new FormsDataSet.StatementRowChangeEvent(((FormsDataSet.ProcedureCallRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}
			
			/// <summary>
			/// Runs after the row has been marked deleted; E.Action is Delete in this case.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4226
				);
				base.OnRowDeleted(E);
				if ((this.StatementRowDeleted != null))
				{
					this.StatementRowDeleted(this, new FormsDataSet.StatementRowChangeEvent(((FormsDataSet.ProcedureCallRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}
			
			/// <summary>
			/// Runs before the row is marked deleted, so handlers can still read the row's current
			/// values.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4227
				);
				base.OnRowDeleting(E);
				if ((this.StatementRowDeleting != null))
				{
					this.StatementRowDeleting(this, new FormsDataSet.StatementRowChangeEvent(((FormsDataSet.ProcedureCallRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}

			
			/// <summary>
			/// Rows.Remove deletes the row and accepts that deletion at once, so the row leaves the
			/// table without waiting for AcceptChanges. The deleting and deleted overrides above
			/// run during the call.
			/// </summary>
			public void RemoveStatementRow(FormsDataSet.ProcedureCallRow E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4228
				);
				this.Rows.Remove(E); Profile.OnExit(lid);
			}
		}
		
		/// <summary>
		/// Typed row for PriceTable. Each property reads or writes one column through the cached
		/// statementTable, and the Is*Null and Set*Null pairs test and clear the nullable values.
		/// DebuggerStepThrough makes the debugger step over these members.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public class ProcedureCallRow : DataRow
		{
			
			/// <summary>
			/// Set once in the constructor from Table; every column lookup in this class goes
			/// through it.
			/// </summary>
			private FormsDataSet.PriceTable statementTable;
			
			/// <summary>
			/// The getter casts the stored value to string. DBNull fails that cast with
			/// InvalidCastException, which is rethrown as StrongTypingException with the original
			/// as its inner exception, so callers should check IsWithVariableNull first.
			/// </summary>
			public string WithVariable
			{
				get
				{
					Profiling.MethodDefine1.Null();
					string returnValue;
					long lid = Profile.OnEntry(4229
					);
					try {
						returnValue =( (string)(this[this.statementTable.With_VariableVariable]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException(("Value_Could_Not_Be_NullVariable" ), e);
					}; Profile.OnExit(lid);return returnValue;
			}
				set
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4230
					);
					// Writing through the DataRow indexer applies the column's type check and runs
					// the table's changing and changed overrides.
					this[this.statementTable.With_VariableVariable] = value; Profile.OnExit(lid);
			}
		}
			
			/// <summary>
			/// Same read pattern as WithVariable with an int cast. For example, after
			/// SetBeginLineNull the getter throws StrongTypingException instead of returning 0.
			/// </summary>
			public int BeginLine
			{
				get
				{
					Profiling.MethodDefine1.Null();
					int returnValue;
					long lid = Profile.OnEntry(4231
					);
					try {
						returnValue =( (int)(this[this.statementTable.BeginLineVariable]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException(("Value_Could_Not_Be_NullVariable" ), e);
					}; Profile.OnExit(lid);return returnValue;
			}
				set
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4232
					);
					this[this.statementTable.BeginLineVariable] = value; Profile.OnExit(lid);
			}
		}
			
			/// <summary>
			/// Int column with the same DBNull rule: check IsEndLineNull before reading, or the
			/// getter throws StrongTypingException.
			/// </summary>
			public int EndLine
			{
				get
				{
					Profiling.MethodDefine1.Null();
					int returnValue;
					long lid = Profile.OnEntry(4233
					);
					try {
						returnValue =( (int)(this[this.statementTable.EndLineVariable]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException(("Value_Could_Not_Be_NullVariable" ), e);
					}; Profile.OnExit(lid);return returnValue;
			}
				set
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4234
					);
					this[this.statementTable.EndLineVariable] = value; Profile.OnExit(lid);
			}
		}
		
			/// <summary>
			/// Resolves the parent through the relation of that name in the table's
			/// ParentRelations. GetParentRow returns null when no parent row has a matching key.
			/// </summary>
			public FormsDataSet.ProceduresRow ProceduresRow
			{
				get
				{
					Profiling.MethodDefine1.Null();
					FormsDataSet.ProceduresRow returnValue;
					long lid = Profile.OnEntry(4235
					);
					returnValue =(FormsDataSet.ProceduresRow)(this.GetParentRow(this.Table.ParentRelations[("ProceduresVariableWith_Statements" )])); Profile.OnExit(lid);return returnValue;
			}
				set
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4236
					);
					// SetParentRow copies the parent's key values into this row's child columns of
					// the relation, which links the row without writing those columns directly.
					this.SetParentRow(value, this.Table.ParentRelations[("ProceduresVariableWith_Statements")]); Profile.OnExit(lid);
			}
		}

			
			/// <summary>
			/// Only DataTable creates rows this way, through NewRowFromBuilder. The builder
			/// attaches the row to its table before the body runs, so the cast of Table to
			/// PriceTable holds for rows this table creates.
			/// </summary>
			internal ProcedureCallRow(DataRowBuilder E) : 
					base(E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4237
				);
				this.statementTable = ((FormsDataSet.PriceTable)(this.Table)); Profile.OnExit(lid);
			}
			
			/// <summary>
			/// True when the column holds DBNull, which is the state of a fresh row from
			/// NewStatementRow.
			/// </summary>
			public bool IsWithVariableNull()
			{
				Profiling.MethodDefine1.Null();
				bool returnValue;
				long lid = Profile.OnEntry(4238
				);
				returnValue =this.IsNull(this.statementTable.With_VariableVariable); Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// Stores DBNull, after which the WithVariable getter throws until a value is assigned
			/// again.
			/// </summary>
			public void SetWithVariableNull()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4239
				);
				this[this.statementTable.With_VariableVariable] =Convert.DBNull; Profile.OnExit(lid);
			}
			
			/// <summary>
			/// Guard for BeginLine: reading that property while this returns true throws
			/// StrongTypingException.
			/// </summary>
			public bool IsBeginLineNull()
			{
				Profiling.MethodDefine1.Null();
				bool returnValue;
				long lid = Profile.OnEntry(4240
				);
				returnValue =this.IsNull(this.statementTable.BeginLineVariable); Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// Clears the value with DBNull; the column has no AllowDBNull restriction, so this is
			/// accepted.
			/// </summary>
			public void SetBeginLineNull()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4241
				);
				this[this.statementTable.BeginLineVariable] =Convert.DBNull; Profile.OnExit(lid);
			}
			
			/// <summary>
			/// Guard for EndLine, with the same DBNull rule as the other Is*Null checks.
			/// </summary>
			public bool IsEndLineNull()
			{
				Profiling.MethodDefine1.Null();
				bool returnValue;
				long lid = Profile.OnEntry(4242
				);
				returnValue =this.IsNull(this.statementTable.EndLineVariable); Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// Stores DBNull; as with every setter, the change runs the table's changing and
			/// changed overrides.
			/// </summary>
			public void SetEndLineNull()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4243
				);
				this[this.statementTable.EndLineVariable] =Convert.DBNull; Profile.OnExit(lid);
			}
		}
		
		/// <summary>
		/// Carries the typed row and its DataRowAction to PriceTable's typed handlers. Both values
		/// are fixed in the constructor and are read-only afterwards.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public class StatementRowChangeEvent : EventArgs
		{
			
			private FormsDataSet.ProcedureCallRow statementRow;
			
			private DataRowAction action;
			
			public FormsDataSet.ProcedureCallRow Row
			{
				get
				{
					Profiling.MethodDefine1.Null();
					FormsDataSet.ProcedureCallRow returnValue;
					long lid = Profile.OnEntry(4244
					);
					returnValue =this.statementRow; Profile.OnExit(lid);return returnValue;
			}
		}
			
			public DataRowAction Action
			{
				get
				{
					Profiling.MethodDefine1.Null();
					System.Data.DataRowAction returnValue;
					long lid = Profile.OnEntry(4245
					);
					returnValue =this.action; Profile.OnExit(lid);return returnValue;
			}
		}


			
			public StatementRowChangeEvent(FormsDataSet.ProcedureCallRow E, DataRowAction F)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4246
				);
				this.statementRow = E;
				this.action = F; Profile.OnExit(lid);
			}
		}
		
		/// <summary>
		/// Typed table whose rows are ClassRow objects with an auto-numbered key column and a
		/// second integer column. It follows the same construction, clone and event pattern as
		/// PriceTable.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public class ClassDataTable : DataTable, IEnumerable
		{

			public ClassDataTable()
			{
				this.TableName = Common.Lines.StringDecoder.Decode("", 1633341995);
				this.BeginInit();
				this.CreateColumns();
				this.EndInit();
			}

			/// <summary>
			/// Same copying rules as PriceTable's internal constructor: the source table must have
			/// a DataSet, and only settings that differ from the DataSet's are copied, apart from
			/// Prefix and MinimumCapacity.
			/// </summary>
			internal ClassDataTable(global::System.Data.DataTable table)
			{
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
				{
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			
			/// <summary>
			/// Holds the SymbolsIDVariable column, the primary key, exposed as ClassIDColumn.
			/// CreateColumns and AssignColumns set it.
			/// </summary>
			private DataColumn idColumn;

			/// <summary>
			/// Holds the FilesIDVariable column, exposed as FileIDColumn.
			/// </summary>
			private DataColumn ordinalColumn;
			
			/// <summary>
			/// Backing delegates for the four public events. Each is null until a handler is added,
			/// and the On* overrides check for null before calling it.
			/// </summary>
			private FormsDataSet.ClassesRowChangeEventHandler ClassRowChanged;
			
			private FormsDataSet.ClassesRowChangeEventHandler ClassRowChanging;
			
			private FormsDataSet.ClassesRowChangeEventHandler ClassRowDeleted;
			
			private FormsDataSet.ClassesRowChangeEventHandler ClassRowDeleting;
			
			/// <summary>
			/// Counts every entry in Rows, including rows marked deleted but not yet accepted.
			/// </summary>
			public int Count
			{
				get
				{
					Profiling.MethodDefine1.Null();
					int returnValue;
					long lid = Profile.OnEntry(4247
					);
					returnValue =this.Rows.Count; Profile.OnExit(lid);return returnValue;
			}
		}
			
			internal DataColumn ClassIDColumn
			{
				get
				{
					Profiling.MethodDefine1.Null();
					System.Data.DataColumn returnValue;
					long lid = Profile.OnEntry(4248
					);
					returnValue =this.idColumn; Profile.OnExit(lid);return returnValue;
			}
		}
			
			internal DataColumn FileIDColumn
			{
				get
				{
					Profiling.MethodDefine1.Null();
					System.Data.DataColumn returnValue;
					long lid = Profile.OnEntry(4249
					);
					returnValue =this.ordinalColumn; Profile.OnExit(lid);return returnValue;
			}
		}
			
			/// <summary>
			/// Position-based access into Rows. An index outside 0 to Count-1 throws, and a deleted
			/// row at a valid position is still returned.
			/// </summary>
			public FormsDataSet.ClassRow this[int E]
			{
				get
				{
					Profiling.MethodDefine1.Null();
					FormsDataSet.ClassRow returnValue;
					long lid = Profile.OnEntry(4250
					);
					returnValue =(FormsDataSet.ClassRow)(this.Rows[E]); Profile.OnExit(lid);return returnValue;
			}
		}

			/// <summary>
			/// Adding combines the handler into ClassRowChanged and removing takes it out; the
			/// other three events below follow the same pattern with their own delegates.
			/// </summary>
			public event FormsDataSet.ClassesRowChangeEventHandler ClassesRowChanged
			{
				add
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4251
					);
					ClassRowChanged =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Combine(ClassRowChanged, value); Profile.OnExit(lid);
				}
				remove
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4252
					);
					ClassRowChanged =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Remove(ClassRowChanged, value); Profile.OnExit(lid);
				}
			}
			
			public event FormsDataSet.ClassesRowChangeEventHandler ClassesRowChanging
			{
				add
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4253
					);
					ClassRowChanging =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Combine(ClassRowChanging, value); Profile.OnExit(lid);
				}
				remove
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4254
					);
					ClassRowChanging =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Remove(ClassRowChanging, value); Profile.OnExit(lid);
				}
			}
			
			public event FormsDataSet.ClassesRowChangeEventHandler ClassesRowDeleted
			{
				add
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4255
					);
					ClassRowDeleted =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Combine(ClassRowDeleted, value); Profile.OnExit(lid);
				}
				remove
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4256
					);
					ClassRowDeleted =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Remove(ClassRowDeleted, value); Profile.OnExit(lid);
				}
			}
			
			public event FormsDataSet.ClassesRowChangeEventHandler ClassesRowDeleting
			{
				add
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4257
					);
					ClassRowDeleting =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Combine(ClassRowDeleting, value); Profile.OnExit(lid);
				}
				remove
				{
					Profiling.MethodDefine1.Null();
					long lid = Profile.OnEntry(4258
					);
					ClassRowDeleting =(FormsDataSet.ClassesRowChangeEventHandler)System.Delegate.Remove(ClassRowDeleting, value); Profile.OnExit(lid);
				}
			}

			
			/// <summary>
			/// Rows.Add checks the primary key, so a row whose SymbolsIDVariable value is already
			/// present is rejected.
			/// </summary>
			public void AddClassRow(FormsDataSet.ClassRow E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4261
				);
				this.Rows.Add(E); Profile.OnExit(lid);
			}
			
			/// <summary>
			/// The null in the first ItemArray slot keeps the auto-incremented SymbolsIDVariable
			/// value that NewRow already assigned. The second slot takes the value at index 8 of
			/// symbol row E for FilesIDVariable. Example: with the default seed 0 and step 1, the
			/// first row made by a new table gets id 0 and the next gets id 1. A null E throws
			/// before the row is added.
			/// </summary>
			public FormsDataSet.ClassRow AddClassForSymbol(FormsDataSet.SymbolsRow E)
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.ClassRow returnValue;
				long lid = Profile.OnEntry(4262
				);
				returnValue =(FormsDataSet.ClassRow)(this.NewRow());
				returnValue.ItemArray = new object[] {null,
						E[8]}; this.Rows.Add(returnValue); Profile.OnExit(lid);return returnValue;
			}

			
			public virtual System.Collections.IEnumerator GetEnumerator()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4263
				);
				object returnValue;
				returnValue =Rows.GetEnumerator();				

				Profile.OnExit(lid);return ((System.Collections.IEnumerator)(returnValue));

			}
			
			/// <summary>
			/// As in PriceTable, AssignColumns re-reads idColumn and ordinalColumn by name so the
			/// clone's ClassIDColumn and FileIDColumn refer to its own columns.
			/// </summary>
			public override DataTable Clone()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4264
				);
				FormsDataSet.ClassDataTable cln =(FormsDataSet.ClassDataTable)(base.Clone());
				cln.AssignColumns(); FormsDataSet.ClassDataTable returnValue = cln;
				Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// Makes the table copied by Clone a ClassDataTable, so the cast after base.Clone
			/// succeeds.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.ClassDataTable returnValue;
				long lid = Profile.OnEntry(4265
				);
				returnValue =new FormsDataSet.ClassDataTable(); Profile.OnExit(lid);return returnValue;

			}
			
			/// <summary>
			/// Must use the same column names as CreateColumns; a name not found leaves the field
			/// null.
			/// </summary>
			internal void AssignColumns()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4266
				);
				this.idColumn =base.Columns[("SymbolsIDVariable")];
					this.ordinalColumn =base.Columns[("FilesIDVariable")]; Profile.OnExit(lid);
			}
			
			/// <summary>
			/// The UniqueConstraint with isPrimaryKey true makes SymbolsIDVariable the primary key,
			/// so a duplicate id is rejected with ConstraintException when the row is added.
			/// AutoIncrement fills the id when NewRow runs, and AllowDBNull false rejects a row
			/// whose id is DBNull.
			/// </summary>
			private void CreateColumns()
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4267
				);
				this.idColumn = new DataColumn(("SymbolsIDVariable"), typeof(int), null, System.Data.MappingType.Element);base.Columns.Add(this.idColumn);
				this.ordinalColumn = new DataColumn(("FilesIDVariable"), typeof(int), null, System.Data.MappingType.Element);base.Columns.Add(this.ordinalColumn);
				this.Constraints.Add(new UniqueConstraint(("Constraint1Variable"),
								new DataColumn[] {
										this.idColumn}, true));
				this.idColumn.AutoIncrement = true;
				this.idColumn.AllowDBNull = false;
				this.idColumn.Unique = true; Profile.OnExit(lid);
			}
			
			/// <summary>
			/// Returns a detached row that already holds its generated id; it joins the table
			/// through AddClassRow.
			/// </summary>
			public FormsDataSet.ClassRow NewClassRow()
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.ClassRow returnValue;
				long lid = Profile.OnEntry(4268
				);
				returnValue =(FormsDataSet.ClassRow)(this.NewRow()); Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// Row factory for this table, so the rows it creates are ClassRow instances, as the
			/// casts in the indexer and the On* overrides require.
			/// </summary>
			protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder E)
			{
				Profiling.MethodDefine1.Null();
				FormsDataSet.ClassRow returnValue;
				long lid = Profile.OnEntry(4269
				);
				returnValue =new FormsDataSet.ClassRow(E); Profile.OnExit(lid);return returnValue;
			}
			
			/// <summary>
			/// Must match the type created in NewRowFromBuilder for typed row arrays to be built
			/// correctly.
			/// </summary>
			protected override System.Type GetRowType()
			{
				Profiling.MethodDefine1.Null();
				System.Type returnValue;
				long lid = Profile.OnEntry(4270
				);
				returnValue =typeof(FormsDataSet.ClassRow); Profile.OnExit(lid);return returnValue;

			}

			/// <summary>
			/// Base event first, then the typed ClassesRowChanged handlers with a
			/// ClassesRowChangeEvent built from the same row and action.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4271
				);
				base.OnRowChanged(E);
				if ((this.ClassRowChanged != null))
				{
					this.ClassRowChanged(this, new FormsDataSet.ClassesRowChangeEvent(((FormsDataSet.ClassRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}

			/// <summary>
			/// Runs before the pending change is applied; for an add, the new row's id is already
			/// set here.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4272
				);
				base.OnRowChanging(E);
				if ((this.ClassRowChanging != null))
				{
					this.ClassRowChanging(this, new FormsDataSet.ClassesRowChangeEvent(((FormsDataSet.ClassRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}
			
			/// <summary>
			/// Runs after the row is marked deleted, with Action equal to Delete.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4273
				);
				base.OnRowDeleted(E);
				if ((this.ClassRowDeleted != null))
				{
					this.ClassRowDeleted(this, new FormsDataSet.ClassesRowChangeEvent(((FormsDataSet.ClassRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}
			
			/// <summary>
			/// Runs while the row still holds its values, before it is marked deleted.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4274
				);
				base.OnRowDeleting(E);
				if ((this.ClassRowDeleting != null))
				{
					this.ClassRowDeleting(this, new FormsDataSet.ClassesRowChangeEvent(((FormsDataSet.ClassRow)(E.Row)), E.Action)); Profile.OnExit(lid);	}
			}

			
			/// <summary>
			/// Deletes and accepts the row immediately, so it leaves Rows and Count drops by one,
			/// with the delete overrides running first.
			/// </summary>
			public void RemoveClassRow(FormsDataSet.ClassRow E)
			{
				Profiling.MethodDefine1.Null();
				long lid = Profile.OnEntry(4275
				);
				this.Rows.Remove(E); Profile.OnExit(lid);
			}
		}
		
		[System.Diagnostics.DebuggerStepThrough()]
		public partial class ClassRow : DataRow
		{
			
			private FormsDataSet.ClassDataTable classTable;
			
			// SymbolsRow: one property with getter and setter, in BL.cs (the other part of ClassRow)
		}
	}
}
