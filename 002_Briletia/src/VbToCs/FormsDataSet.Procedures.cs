/*
 * Holds the procedure table of FormsDataSet, with its typed row class and an event-argument class.
 * The public constructor builds seven columns keyed by a unique auto-increment ID and keeps each
 * column in a field. Each row keeps a reference to its table and reads and writes its cells
 * through those column fields. NewRow goes through NewRowFromBuilder, which creates ProceduresRow
 * objects, so the casts from DataRow to ProceduresRow rely on that override. Row change and delete
 * notifications run the base handlers first and then the typed events, and a clone must run
 * InitVars so its column fields point at its own columns.
 */
namespace VbToCs
{


	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class FormsDataSet : global::System.Data.DataSet
	{
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public partial class OrderTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
		{

			/// <summary>
			/// Creates a standalone table with its full schema. The table name is set from the
			/// result of the decoder call. BeginInit and EndInit bracket InitClass so the columns
			/// and the key constraint are added as one initialization.
			/// </summary>
			public OrderTable()
			{
				this.TableName = Common.Lines.StringDecoder.Decode("", 1878000717);
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			/// <summary>
			/// Copies table-level settings from an existing table but creates no columns and sets
			/// no column fields, so InitVars must run once the columns exist. The given table must
			/// belong to a DataSet, because each check reads table.DataSet.
			/// </summary>
			internal OrderTable(global::System.Data.DataTable table)
			{
				this.TableName = table.TableName;
				// CaseSensitive, Locale and Namespace are copied only when the source table
				// differs from its DataSet. Otherwise this table keeps its own value. Prefix and
				// MinimumCapacity are always copied.
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their string form, the culture name, not by object
				// reference.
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
			/// Each column field is set by InitClass or InitVars. The row accessors read every
			/// column through these fields, so a null field breaks the accessor for that column.
			/// </summary>
			private global::System.Data.DataColumn procedureClassColumn;
			
			private global::System.Data.DataColumn procedureNameColumn;
			
			private global::System.Data.DataColumn procedureSignatureColumn;
			
			private global::System.Data.DataColumn procedureIdColumn;
			
			private global::System.Data.DataColumn checkForRecursiveColumn;
			
			/// <summary>
			/// This field holds the column named "SymbolsID" and is exposed as FileIDColumn.
			/// </summary>
			private global::System.Data.DataColumn symbolsIdColumn;
			
			private global::System.Data.DataColumn idColumn;
			
			/// <summary>
			/// Backing delegates for the four typed events. Each stays null until a handler is
			/// added.
			/// </summary>
			private ProceduresRowChangeEventHandler procedureRowChangingHandlers;
			
			private ProceduresRowChangeEventHandler procedureRowChangedHandlers;
			
			private ProceduresRowChangeEventHandler procedureRowDeletingHandlers;
			
			private ProceduresRowChangeEventHandler procedureRowDeletedHandlers;
			
			/// <summary>
			/// Rows.Count also counts rows marked Deleted that have not been accepted yet.
			/// </summary>
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}
			
			internal global::System.Data.DataColumn ProcedureClassColumn
			{
				get
				{
					return this.procedureClassColumn;
				}
			}
			
			internal global::System.Data.DataColumn ProcedureNameColumn
			{
				get
				{
					return this.procedureNameColumn;
				}
			}
			
			internal global::System.Data.DataColumn ProcedureSignatureColumn
			{
				get
				{
					return this.procedureSignatureColumn;
				}
			}
			
			internal global::System.Data.DataColumn ProcedureIDColumn
			{
				get
				{
					return this.procedureIdColumn;
				}
			}
			
			internal global::System.Data.DataColumn CheckForRecursiveColumn
			{
				get
				{
					return this.checkForRecursiveColumn;
				}
			}
			
			internal global::System.Data.DataColumn FileIDColumn
			{
				get
				{
					return this.symbolsIdColumn;
				}
			}
			
			internal global::System.Data.DataColumn IDColumn
			{
				get
				{
					return this.idColumn;
				}
			}
			
			/// <summary>
			/// The index is a position in Rows, so deleted rows that have not been accepted still
			/// take a slot.
			/// </summary>
			public ProceduresRow this[int index]
			{
				get
				{
					return ((ProceduresRow)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// Handlers are combined into and removed from the backing delegate by hand. The four
			/// accessor pairs differ only in which field they update.
			/// </summary>
			public event ProceduresRowChangeEventHandler ProceduresRowChanged
			{
				add
				{
					this.procedureRowChangedHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Combine(this.procedureRowChangedHandlers, value)));
				}
				remove
				{
					this.procedureRowChangedHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Remove(this.procedureRowChangedHandlers, value)));
				}
			}
			
			public event ProceduresRowChangeEventHandler ProceduresRowChanging
			{
				add
				{
					this.procedureRowChangingHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Combine(this.procedureRowChangingHandlers, value)));
				}
				remove
				{
					this.procedureRowChangingHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Remove(this.procedureRowChangingHandlers, value)));
				}
			}
			
			public event ProceduresRowChangeEventHandler ProceduresRowDeleted
			{
				add
				{
					this.procedureRowDeletedHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Combine(this.procedureRowDeletedHandlers, value)));
				}
				remove
				{
					this.procedureRowDeletedHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Remove(this.procedureRowDeletedHandlers, value)));
				}
			}
			
			public event ProceduresRowChangeEventHandler ProceduresRowDeleting
			{
				add
				{
					this.procedureRowDeletingHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Combine(this.procedureRowDeletingHandlers, value)));
				}
				remove
				{
					this.procedureRowDeletingHandlers = ((ProceduresRowChangeEventHandler)(global::System.Delegate.Remove(this.procedureRowDeletingHandlers, value)));
				}
			}
			
			/// <summary>
			/// The row must be detached and created by this table. Rows.Add rejects a row that
			/// already belongs to a table.
			/// </summary>
			public void AddRow(ProceduresRow row)
			{
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// Builds and adds a row in one call. The array order follows the column order in
			/// InitClass: the five named values, then ID, then SymbolsID.
			/// </summary>
			public ProceduresRow AddProceduresRow(string ProcedureClass, string ProcedureName, string procedureSignature, string ProcedureID, bool CheckForRecursive, SymbolsRow parentSymbolsRowBySymbolsProcedures)
			{
				ProceduresRow rowProceduresRow = ((ProceduresRow)(this.NewRow()));
				// The null at index 5 leaves the ID column to its auto-increment value. Index 6
				// takes the value at column index 8 of the given parent row and stores it in
				// SymbolsID. The parent row must not be null, because it is indexed directly.
				object[] columnValuesArray = new object[] {
						ProcedureClass,
						ProcedureName,
						procedureSignature,
						ProcedureID,
						CheckForRecursive,
						null,
						parentSymbolsRowBySymbolsProcedures[8]};
				rowProceduresRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowProceduresRow);
				return rowProceduresRow;
			}
			
			/// <summary>
			/// Enumerates the rows as untyped objects, including rows marked Deleted.
			/// </summary>
			public virtual global::System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
			
			/// <summary>
			/// base.Clone builds the copy through CreateInstance, so the cast to OrderTable holds.
			/// InitVars then points the copy's column fields at the copy's own columns.
			/// </summary>
			public override global::System.Data.DataTable Clone()
			{
				OrderTable cln = ((OrderTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			protected override global::System.Data.DataTable CreateInstance()
			{
				return new OrderTable();
			}
			
			/// <summary>
			/// Finds each column by name, so the order of these lines does not matter. If a name is
			/// missing, the indexer gives null and that field becomes null.
			/// </summary>
			internal void InitVars()
			{
				this.procedureClassColumn = base.Columns["ProcedureClass"];
				this.procedureNameColumn = base.Columns["ProcedureName"];
				this.procedureSignatureColumn = base.Columns["procedureSignature"];
				this.procedureIdColumn = base.Columns["ProcedureID"];
				this.checkForRecursiveColumn = base.Columns["CheckForRecursive"];
				this.symbolsIdColumn = base.Columns["SymbolsID"];
				this.idColumn = base.Columns["ID"];
			}
			
			/// <summary>
			/// ID is added before SymbolsID. AddProceduresRow depends on this order, so changing it
			/// changes which ItemArray slot fills which column. Both integer columns use
			/// MappingType.Hidden.
			/// </summary>
			private void InitClass()
			{
				this.procedureClassColumn = new global::System.Data.DataColumn("ProcedureClass", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.procedureClassColumn);
				this.procedureNameColumn = new global::System.Data.DataColumn("ProcedureName", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.procedureNameColumn);
				this.procedureSignatureColumn = new global::System.Data.DataColumn("procedureSignature", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.procedureSignatureColumn);
				this.procedureIdColumn = new global::System.Data.DataColumn("ProcedureID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.procedureIdColumn);
				this.checkForRecursiveColumn = new global::System.Data.DataColumn("CheckForRecursive", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.checkForRecursiveColumn);
				this.idColumn = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Hidden);
				base.Columns.Add(this.idColumn);
				this.symbolsIdColumn = new global::System.Data.DataColumn("SymbolsID", typeof(int), null, global::System.Data.MappingType.Hidden);
				base.Columns.Add(this.symbolsIdColumn);
				// The final true makes ID the primary key. The lines below also mark ID as
				// auto-increment and non-null, so a new row gets a fresh ID without one being
				// given.
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
								this.idColumn}, true));
				this.idColumn.AutoIncrement = true;
				this.idColumn.AllowDBNull = false;
				this.idColumn.Unique = true;
			}
			
			public ProceduresRow NewProceduresRow()
			{
				return ((ProceduresRow)(this.NewRow()));
			}
			
			/// <summary>
			/// NewRow calls this override, which is why rows from this table can be cast to
			/// ProceduresRow.
			/// </summary>
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
			{
				return new ProceduresRow(builder);
			}
			
			protected override global::System.Type GetRowType()
			{
				return typeof(ProceduresRow);
			}
			
			/// <summary>
			/// The base handler runs first, then the typed event, which gets the same row cast to
			/// ProceduresRow and the same action. The three overrides below work the same way.
			/// </summary>
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.procedureRowChangedHandlers != null))
				{
					this.procedureRowChangedHandlers(this, new ProceduresRowChangeEvent(((ProceduresRow)(e.Row)), e.Action));
				}
			}
			
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.procedureRowChangingHandlers != null))
				{
					this.procedureRowChangingHandlers(this, new ProceduresRowChangeEvent(((ProceduresRow)(e.Row)), e.Action));
				}
			}
			
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.procedureRowDeletedHandlers != null))
				{
					this.procedureRowDeletedHandlers(this, new ProceduresRowChangeEvent(((ProceduresRow)(e.Row)), e.Action));
				}
			}
			
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.procedureRowDeletingHandlers != null))
				{
					this.procedureRowDeletingHandlers(this, new ProceduresRowChangeEvent(((ProceduresRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Rows.Remove drops the row from the collection completely instead of marking it
			/// Deleted, so the change cannot be rolled back with RejectChanges.
			/// </summary>
			public void RemoveRow(ProceduresRow row)
			{
				this.Rows.Remove(row);
			}
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ProceduresRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Set once in the constructor from the owning table. Every accessor below reaches its
            /// column through it.
            /// </summary>
            private OrderTable procedureTable;

            /// <summary>
            /// A DBNull cell fails the string cast, and the InvalidCastException is rethrown as
            /// StrongTypingException. Callers should check IsProcedureClassNull first. The other
            /// typed getters follow the same pattern.
            /// </summary>
            public string ProcedureClass
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.procedureTable.ProcedureClassColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.procedureTable.ProcedureClassColumn] = value;
                }
            }

            public string ProcedureName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.procedureTable.ProcedureNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.procedureTable.ProcedureNameColumn] = value;
                }
            }

            public string procedureSignature
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.procedureTable.ProcedureSignatureColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.procedureTable.ProcedureSignatureColumn] = value;
                }
            }

            public string ProcedureID
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.procedureTable.ProcedureIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.procedureTable.ProcedureIDColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull cell also fails the bool cast, so this getter throws StrongTypingException
            /// rather than returning false.
            /// </summary>
            public bool CheckForRecursive
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.procedureTable.CheckForRecursiveColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set
                {
                    this[this.procedureTable.CheckForRecursiveColumn] = value;
                }
            }

            /// <summary>
            /// Both get and set look up the "SymbolsProcedures" relation by name on each call.
            /// Setting the parent row updates this row's key column for that relation.
            /// </summary>
            public SymbolsRow SymbolsRow
            {
                get
                {
                    return ((SymbolsRow)(this.GetParentRow(this.Table.ParentRelations["SymbolsProcedures"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["SymbolsProcedures"]);
                }
            }

            /// <summary>
            /// Called through NewRowFromBuilder, so this.Table here is always an OrderTable.
            /// </summary>
            internal ProceduresRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.procedureTable = ((OrderTable)(this.Table));
            }

            public bool IsProcedureClassNull()
            {
                return this.IsNull(this.procedureTable.ProcedureClassColumn);
            }

            /// <summary>
            /// Stores DBNull rather than null, so the matching Is...Null method then returns true.
            /// The other Set...Null methods do the same for their columns.
            /// </summary>
            public void SetProcedureClassNull()
            {
                this[this.procedureTable.ProcedureClassColumn] = global::System.Convert.DBNull;
            }

            public bool IsProcedureNameNull()
            {
                return this.IsNull(this.procedureTable.ProcedureNameColumn);
            }

            public void SetProcedureNameNull()
            {
                this[this.procedureTable.ProcedureNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsProcedureSignatureNull()
            {
                return this.IsNull(this.procedureTable.ProcedureSignatureColumn);
            }

            public void SetProcedureSignatureNull()
            {
                this[this.procedureTable.ProcedureSignatureColumn] = global::System.Convert.DBNull;
            }

            public bool IsProcedureIDNull()
            {
                return this.IsNull(this.procedureTable.ProcedureIDColumn);
            }

            public void SetProcedureIDNull()
            {
                this[this.procedureTable.ProcedureIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsCheckForRecursiveNull()
            {
                return this.IsNull(this.procedureTable.CheckForRecursiveColumn);
            }

            public void SetCheckForRecursiveNull()
            {
                this[this.procedureTable.CheckForRecursiveColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns the child rows of the "Relation1" relation. The cast works only if the child
            /// table produces LocalDeclarationRow arrays.
            /// </summary>
            public LocalDeclarationRow[] GetProcedureParameterRows()
            {
                return ((LocalDeclarationRow[])(this.GetChildRows(this.Table.ChildRelations["Relation1"])));
            }

            /// <summary>
            /// Returns the child rows of the "ProceduresVariableWith_Statements" relation, cast to
            /// ProcedureCallRow.
            /// </summary>
            public ProcedureCallRow[] GetProcedureCallRows()
            {
                return ((ProcedureCallRow[])(this.GetChildRows(this.Table.ChildRelations["ProceduresVariableWith_Statements"])));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class ProceduresRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Holds the row and the action passed to the typed row events. Both are exposed
            /// read-only.
            /// </summary>
            private ProceduresRow procedureRow;

            private global::System.Data.DataRowAction action;

            public ProceduresRow Row
            {
                get
                {
                    return this.procedureRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.action;
                }
            }
        }
    }
}
