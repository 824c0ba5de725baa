/*
 * Defines typed ADO.NET tables and rows for signatures and their argument lists inside
 * SignatureDataSet. Each table builds its columns in InitClass when constructed and rebinds its
 * column fields by name in InitVars after Clone. Each table overrides NewRowFromBuilder and
 * GetRowType so the rows it creates are its typed row class. Add methods fill a new row through
 * ItemArray, leaving the auto-increment key null so the table assigns it, and copy a value from a
 * row passed in. Row notifications go to the base DataTable events first, then to typed delegates
 * wrapped in typed event args.
 */
using System;
using System.Data;
namespace VbToCs
{
	public partial class SignatureDataSet :DataSet
	{
		public partial class SignaturesDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// The table name comes from the string decoder. BeginInit and EndInit bracket
			/// InitClass, so the columns and the unique constraint are all added in one
			/// initialization pass.
			/// </summary>
			internal SignaturesDataTable() {
			    this.TableName = string.Intern(Common.Lines.StringDecoder.Decode("", 0));
			    this.BeginInit();
			    this.InitClass();
			    this.EndInit();
			}
			
			/// <summary>
			/// Copies only table settings that differ from the owning DataSet, so the rest keeps
			/// inheriting the DataSet's values. The source table must belong to a DataSet, because
			/// table.DataSet is dereferenced before any check.
			/// </summary>
			internal SignaturesDataTable(global::System.Data.DataTable table) {
			    this.TableName = table.TableName;
			    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
			        this.CaseSensitive = table.CaseSensitive;
			    }
			    // Locales are compared by their ToString names rather than by reference.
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
			/// Builds a row from E, F and G. The null in ItemArray leaves the auto-increment
			/// SignatureID (column index 2) to be filled by the table. G[4], the value at column
			/// index 4 of G, goes into the fourth column, "isProperty".
			/// </summary>
			public SignatureDataSet.SignaturesRow AddSignaturesRow(string E, bool F, MethodRow G)
			{
				
				SignatureDataSet.SignaturesRow s;
				SignatureDataSet.SignaturesRow z = (SignatureDataSet.SignaturesRow) this.NewRow();
				s = ((SignatureDataSet.SignaturesRow) z);
				object[] t = new object[] {E, F, null, G[4]};
				s.ItemArray = t;
				// The row joins the table only here. Until then NewRow's result is detached and
				// invisible to relations.
				this.Rows.Add(s);
				return s;
				
			}
			
			public virtual System.Collections.IEnumerator GetEnumerator()
			{
				
				// Enumerates the live Rows collection, so adding or removing rows during a foreach
				// over the table breaks the enumeration.
				System.Collections.IEnumerator s = ((System.Data.InternalDataCollectionBase) this.Rows).GetEnumerator();
				return s;
				
			}
			/// <summary>
			/// base.Clone copies the schema into a fresh instance from CreateInstance. InitVars
			/// then points the column fields at the columns the copy actually holds, so typed
			/// accessors on the copy read its own columns.
			/// </summary>
			public override DataTable Clone()
			{
				
				SignaturesDataTable s;
				s = ((SignatureDataSet.SignaturesDataTable) base.Clone());
				s.InitVars();
				return s;
				
			}
			/// <summary>
			/// DataTable.Clone and Copy call this to get the derived type. A plain DataTable here
			/// would make the casts in Clone fail.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				
				SignaturesDataTable s = new SignatureDataSet.SignaturesDataTable();
				return s;
				
			}
			/// <summary>
			/// Looks columns up by the same names InitClass gives them. Renaming a column in one
			/// method but not the other leaves a field null.
			/// </summary>
			internal void InitVars()
			{
				
				idColumn = base.Columns[string.Intern("SignatureReturnTypes")];
				isPropertyColumn = base.Columns[string.Intern("SignatureName")];
				idColumn2 = base.Columns[string.Intern("SignatureID")];
				methodIdColumn = base.Columns[string.Intern("isProperty")];
				
			}
			/// <summary>
			/// Column order fixes the ItemArray layout used by AddSignaturesRow and by
			/// AddSignatureArgListsRowFor on the other table: SignatureReturnTypes 0, SignatureName
			/// 1, SignatureID 2, isProperty 3.
			/// </summary>
			private void InitClass()
			{
				
				this.idColumn = new DataColumn(string.Intern("SignatureReturnTypes"), typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.idColumn);
				this.isPropertyColumn = new DataColumn(string.Intern("SignatureName"), typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.isPropertyColumn);
				this.idColumn2 = new DataColumn(string.Intern("SignatureID"), typeof(int), null, System.Data.MappingType.Hidden);
				base.Columns.Add(this.idColumn2);
				this.methodIdColumn = new DataColumn(string.Intern("isProperty"), typeof(int), null, System.Data.MappingType.Hidden);
				base.Columns.Add(this.methodIdColumn);
				// The true flag makes SignatureID the primary key, so Rows.Find works on it and
				// duplicate IDs are rejected on Add.
				base.Constraints.Add(new UniqueConstraint(string.Intern("Constraint1"), new DataColumn[] {this.idColumn2}, true));
				// With AutoIncrement on, a null placed in this column through ItemArray gets the
				// next counter value, so added rows never need an ID from the caller.
				this.idColumn2.AutoIncrement = true;
				this.idColumn2.AllowDBNull = false;
				this.idColumn2.Unique = true;
				
			}
			public SignatureDataSet.SignaturesRow NewSignaturesRow()
			{
				
				SignatureDataSet.SignaturesRow s = ((SignatureDataSet.SignaturesRow) this.NewRow());
				return s;
				
			}
			/// <summary>
			/// DataTable calls this for every new or loaded row. Returning the typed row is what
			/// makes the casts in NewRow callers and in GetChildRows callers succeed.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder E)
			{
				
				SignatureDataSet.SignaturesRow s = new SignatureDataSet.SignaturesRow(E);
				return s;
				
			}
			/// <summary>
			/// DataTable uses this type to build row arrays, such as those from GetChildRows. The
			/// typed array casts in the row class depend on it.
			/// </summary>
			protected override Type GetRowType()
			{
				
				Type s = typeof(SignatureDataSet.SignaturesRow);
				return s;
				
			}
			/// <summary>
			/// The standard RowChanged event fires first, then the typed delegate gets the same row
			/// and action. The delegate is skipped when nothing is subscribed.
			/// </summary>
			protected override void OnRowChanged(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowChanged(E);
				if ((this.signaturesRowChanged != null))
				{
					this.signaturesRowChanged(this, new SignatureDataSet.SignaturesRowChangeEvent((SignatureDataSet.SignaturesRow) E.Row, E.Action));
				};
				
			}
			protected override void OnRowChanging(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowChanging(E);
				if ((this.signaturesRowChanging != null))
				{
					this.signaturesRowChanging(this, new SignatureDataSet.SignaturesRowChangeEvent((SignatureDataSet.SignaturesRow) E.Row, E.Action));
				};
				
			}
			protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowDeleted(E);
				if ((this.signaturesRowDeleted != null))
				{
					this.signaturesRowDeleted(this, new SignatureDataSet.SignaturesRowChangeEvent((SignatureDataSet.SignaturesRow) E.Row, E.Action));
				};
				
			}
			protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowDeleting(E);
				if ((this.signaturesRowDeleting != null))
				{
					this.signaturesRowDeleting(this, new SignatureDataSet.SignaturesRowChangeEvent((SignatureDataSet.SignaturesRow) E.Row, E.Action));
				};
				
			}
			/// <summary>
			/// Rows.Remove takes the row out of the collection at once instead of leaving it in the
			/// Deleted state.
			/// </summary>
			public void RemoveSignaturesRow(SignatureDataSet.SignaturesRow E)
			{
				
				this.Rows.Remove(E);
				
			}
		}
		[System.Diagnostics.DebuggerStepThrough()]
		public class SignaturesRow : DataRow
		{
			/// <summary>
			/// Set once in the constructor so column lookups don't recast Table on every access.
			/// </summary>
			private SignatureDataSet.SignaturesDataTable table;
			public string SignatureReturnTypes {
				get {
					
					string s;
					// A DBNull cell fails the string cast with InvalidCastException, which is
					// rethrown as StrongTypingException. Check IsSignatureReturnTypesNull first to
					// avoid it.
					try
					{
						s = ((string) (this[this.table.SignatureReturnTypesColumn]));
						return s;
					}
					catch (InvalidCastException t)
					{
						throw new StrongTypingException(string.Intern("Cannot get value because it is DBNull."), t);
					};
					
				}
				set {
					
					this[this.table.SignatureReturnTypesColumn] = value;
					
				}
			}
			public bool isProperty {
				get {
					
					bool s;
					// Same DBNull rule as SignatureReturnTypes: call IsPropertyNull before
					// reading.
					try
					{
						s = ((bool) (this[this.table.IsPropertyColumn]));
						return s;
					}
					catch (InvalidCastException t)
					{
						throw new StrongTypingException(string.Intern("Cannot get value because it is DBNull."), t);
					};
					
				}
				set {
					
					this[this.table.IsPropertyColumn] = value;
					
				}
			}
			public MethodRow MethodsRow {
				get {
					
					// Finds the parent through the relation named "Method_Signatures". The result
					// is null when the row has no matching parent.
					MethodRow s = ((SignatureDataSet.MethodRow) (this.GetParentRow(this.Table.ParentRelations[string.Intern("Method_Signatures")])));
					return s;
					
				}
				set {
					
					// Setting the parent copies the parent's key into this row's foreign-key
					// column as the relation defines it.
					this.SetParentRow(value, this.Table.ParentRelations[string.Intern("Method_Signatures")]);
					
				}
			}
			internal SignaturesRow(System.Data.DataRowBuilder E) : 
					base(E)
			{
				
				
				table = ((SignatureDataSet.SignaturesDataTable) (this.Table));
				
			}
			public bool IsSignatureReturnTypesNull()
			{
				
				bool s = this.IsNull(this.table.SignatureReturnTypesColumn);
				return s;
				
			}
			public void SetSignatureReturnTypesNull()
			{
				
				// Convert.DBNull is the DBNull value that IsSignatureReturnTypesNull tests for.
				this[this.table.SignatureReturnTypesColumn] = System.Convert.DBNull;
				
			}
			public bool IsPropertyNull()
			{
				
				bool s = this.IsNull(this.table.IsPropertyColumn);
				return s;
				
			}
			public void SetPropertyNull()
			{
				
				this[this.table.IsPropertyColumn] = System.Convert.DBNull;
				
			}
			public SignatureArgListsRow[] GetSignatureArgListsRows()
			{
				
				// Returns the child rows for this row through the named relation. With no children
				// the array is empty, not null.
				SignatureArgListsRow[] s = ((SignatureDataSet.SignatureArgListsRow[]) (this.GetChildRows(this.Table.ChildRelations[string.Intern("Signatures_SignatureArgLists")])));
				return s;
				
			}
			public SignatureLineLabelsRow[] GetSignatureParameterRows()
			{
				
				SignatureLineLabelsRow[] s = ((SignatureDataSet.SignatureLineLabelsRow[]) (this.GetChildRows(this.Table.ChildRelations[string.Intern("Signatures_SignatureLineLabels")])));
				return s;
				
			}
			public RecordRow[] GetSignatureExceptionRows()
			{
				
				RecordRow[] s = ((SignatureDataSet.RecordRow[]) (this.GetChildRows(this.Table.ChildRelations[string.Intern("Signatures_Record")])));
				return s;
				
			}
			public EntryRow[] GetSignatureNoteRows()
			{
				
				EntryRow[] s = ((SignatureDataSet.EntryRow[]) (this.GetChildRows(this.Table.ChildRelations[string.Intern("Signatures_Entry")])));
				return s;
				
			}
		}
		[System.Diagnostics.DebuggerStepThrough()]
		public class SignaturesRowChangeEvent : System.EventArgs
		{
			private SignatureDataSet.SignaturesRow signaturesRow;
			private System.Data.DataRowAction action;
			public SignatureDataSet.SignaturesRow Row {
				get {
					
					SignatureDataSet.SignaturesRow s = signaturesRow;
					return s;
					
				}
			}
			public System.Data.DataRowAction Action {
				get {
					
					System.Data.DataRowAction s = action;
					return s;
					
				}
			}
			public SignaturesRowChangeEvent(SignatureDataSet.SignaturesRow E, System.Data.DataRowAction F)
			{
				
				signaturesRow = E;
				action = F;
				
			}
		}
		[System.Diagnostics.DebuggerStepThrough()]
		public class AccountTable : DataTable, System.Collections.IEnumerable
		{
			internal AccountTable() {
			    this.TableName = string.Intern(Common.Lines.StringDecoder.Decode("", 0));
			    this.BeginInit();
			    this.InitClass();
			    this.EndInit();
			}
			
			internal AccountTable(global::System.Data.DataTable table) {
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
			
			private DataColumn idColumn;
			private DataColumn signatureIdColumn;
			private SignatureArgListsRowChangeEventHandler signatureArgListsRowChanged;
			private SignatureArgListsRowChangeEventHandler signatureArgListsRowChanging;
			private SignatureArgListsRowChangeEventHandler signatureArgListsRowDeleted;
			private SignatureArgListsRowChangeEventHandler signatureArgListsRowDeleting;
			/// <summary>
			/// Counts all rows in Rows, whatever their RowState.
			/// </summary>
			public int Count {
				get {
					
					int s = this.Rows.Count;
					return s;
					
				}
			}
			/// <summary>
			/// Returns the "SignatureID" column, which is the auto-increment key of this table.
			/// </summary>
			internal System.Data.DataColumn ArgListIDColumn {
				get {
					
					System.Data.DataColumn s = idColumn;
					return s;
					
				}
			}
			/// <summary>
			/// Returns the "ArgID" column, which holds the value copied from a signatures row.
			/// </summary>
			internal DataColumn SignatureIDColumn {
				get {
					
					DataColumn s = signatureIdColumn;
					return s;
					
				}
			}
			/// <summary>
			/// Positional index into Rows. An out-of-range E throws from the underlying collection.
			/// </summary>
			public SignatureArgListsRow this[int E] {
				get {
					
					SignatureArgListsRow s = ((SignatureDataSet.SignatureArgListsRow) (this.Rows[E]));
					return s;
					
				}
			}
			/// <summary>
			/// Accessors combine into or remove from the private delegate that OnRowChanged
			/// invokes. Removing a handler that was never added leaves the delegate unchanged.
			/// </summary>
			public event SignatureArgListsRowChangeEventHandler SignatureArgListsRowChanged
			{
				add {
					
					signatureArgListsRowChanged = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Combine(signatureArgListsRowChanged, value)));
					
				}
				remove {
					
					signatureArgListsRowChanged = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Remove(signatureArgListsRowChanged, value)));
					
				}
			}
			public event SignatureArgListsRowChangeEventHandler SignatureArgListsRowChanging
			{
				add {
					
					signatureArgListsRowChanging = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Combine(signatureArgListsRowChanging, value)));
					
				}
				remove {
					
					signatureArgListsRowChanging = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Remove(signatureArgListsRowChanging, value)));
					
				}
			}
			public event SignatureArgListsRowChangeEventHandler SignatureArgListsRowDeleted
			{
				add {
					
					signatureArgListsRowDeleted = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Combine(signatureArgListsRowDeleted, value)));
					
				}
				remove {
					
					signatureArgListsRowDeleted = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Remove(signatureArgListsRowDeleted, value)));
					
				}
			}
			public event SignatureArgListsRowChangeEventHandler SignatureArgListsRowDeleting
			{
				add {
					
					signatureArgListsRowDeleting = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Combine(signatureArgListsRowDeleting, value)));
					
				}
				remove {
					
					signatureArgListsRowDeleting = ((SignatureArgListsRowChangeEventHandler) (System.Delegate.Remove(signatureArgListsRowDeleting, value)));
					
				}
			}
			/// <summary>
			/// Adds a row built with NewSignatureArgListsRow. A row already in a table is rejected
			/// by Rows.Add.
			/// </summary>
			public void AttachSignatureArgListsRow(SignatureDataSet.SignatureArgListsRow E)
			{
				
				this.Rows.Add(E);
				
			}
			/// <summary>
			/// Index 2 of E is the signature's auto-increment SignatureID, per
			/// SignaturesDataTable.InitClass. For example, a signature with SignatureID 7 yields a
			/// row with ArgID 7, and this table assigns the row's own SignatureID from its counter.
			/// </summary>
			public SignatureDataSet.SignatureArgListsRow AddSignatureArgListsRowFor(SignatureDataSet.SignaturesRow E)
			{
				
				SignatureDataSet.SignatureArgListsRow s;
				SignatureDataSet.SignatureArgListsRow z = (SignatureDataSet.SignatureArgListsRow) this.NewRow();
				s = ((SignatureDataSet.SignatureArgListsRow) z);
				object[] t = new object[] {null, E[2]};
				s.ItemArray = t;
				this.Rows.Add(s);
				return s;
				
			}
			public virtual System.Collections.IEnumerator GetEnumerator()
			{
				
				System.Collections.IEnumerator s = ((System.Data.InternalDataCollectionBase) this.Rows).GetEnumerator();
				return s;
				
			}
			/// <summary>
			/// Clone and InitVars follow the same pattern as in SignaturesDataTable. The column
			/// fields are rebound by name on the copy.
			/// </summary>
			public override DataTable Clone()
			{
				
				AccountTable s;
				s = ((SignatureDataSet.AccountTable) base.Clone());
				s.InitVars();
				return s;
				
			}
			protected override DataTable CreateInstance()
			{
				
				AccountTable s = new SignatureDataSet.AccountTable();
				return s;
				
			}
			internal void InitVars()
			{
				
				idColumn = base.Columns[string.Intern("SignatureID")];
				signatureIdColumn = base.Columns[string.Intern("ArgID")];
				
			}
			/// <summary>
			/// Column order matches AddSignatureArgListsRowFor's ItemArray: SignatureID 0, then
			/// ArgID 1.
			/// </summary>
			private void InitClass()
			{
				
				this.idColumn = new DataColumn(string.Intern("SignatureID"), typeof(int), null, System.Data.MappingType.Hidden);
				base.Columns.Add(this.idColumn);
				this.signatureIdColumn = new DataColumn(string.Intern("ArgID"), typeof(int), null, System.Data.MappingType.Hidden);
				base.Columns.Add(this.signatureIdColumn);
				// Makes SignatureID the primary key of this table. Duplicate values are rejected
				// when a row is added.
				base.Constraints.Add(new UniqueConstraint(string.Intern("SignatureArgLists_Constraint1"), new DataColumn[] {this.idColumn}, true));
				this.idColumn.AutoIncrement = true;
				this.idColumn.AllowDBNull = false;
				this.idColumn.Unique = true;
				
			}
			public SignatureDataSet.SignatureArgListsRow NewSignatureArgListsRow()
			{
				
				SignatureDataSet.SignatureArgListsRow s = ((SignatureDataSet.SignatureArgListsRow) this.NewRow());
				return s;
				
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder E)
			{
				
				SignatureDataSet.SignatureArgListsRow s = new SignatureDataSet.SignatureArgListsRow(E);
				return s;
				
			}
			protected override Type GetRowType()
			{
				
				Type s = typeof(SignatureDataSet.SignatureArgListsRow);
				return s;
				
			}
			/// <summary>
			/// The base event fires first, then the typed delegate, the same order as in
			/// SignaturesDataTable.
			/// </summary>
			protected override void OnRowChanged(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowChanged(E);
				if ((this.signatureArgListsRowChanged != null))
				{
					this.signatureArgListsRowChanged(this, new SignatureDataSet.SignatureArgListsRowChangeEvent((SignatureDataSet.SignatureArgListsRow) E.Row, E.Action));
				};
				
			}
			protected override void OnRowChanging(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowChanging(E);
				if ((this.signatureArgListsRowChanging != null))
				{
					this.signatureArgListsRowChanging(this, new SignatureDataSet.SignatureArgListsRowChangeEvent((SignatureDataSet.SignatureArgListsRow) E.Row, E.Action));
				};
				
			}
			protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowDeleted(E);
				if ((this.signatureArgListsRowDeleted != null))
				{
					this.signatureArgListsRowDeleted(this, new SignatureDataSet.SignatureArgListsRowChangeEvent((SignatureDataSet.SignatureArgListsRow) E.Row, E.Action));
				};
				
			}
			protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs E)
			{
				
				base.OnRowDeleting(E);
				if ((this.signatureArgListsRowDeleting != null))
				{
					this.signatureArgListsRowDeleting(this, new SignatureDataSet.SignatureArgListsRowChangeEvent((SignatureDataSet.SignatureArgListsRow) E.Row, E.Action));
				};
				
			}
			/// <summary>
			/// Removes the row from the collection immediately, like RemoveSignaturesRow.
			/// </summary>
			public void RemoveSignatureArgListsRow(SignatureDataSet.SignatureArgListsRow E)
			{
				
				this.Rows.Remove(E);
				
			}
		}
		[System.Diagnostics.DebuggerStepThrough()]
		public partial class SignatureArgListsRow : DataRow
		{
			private AccountTable listsTable;
			public SignatureDataSet.SignaturesRow SignaturesRow {
				get {
					
					// Finds the parent signature through the relation
					// "Signatures_SignatureArgLists". The result is null when no parent matches.
					SignatureDataSet.SignaturesRow s = ((SignatureDataSet.SignaturesRow) (this.GetParentRow(this.Table.ParentRelations[string.Intern("Signatures_SignatureArgLists")])));
					return s;
					
				}
                // Wraps the SetParentRow call in profiling: the ticks value from OnEntry is passed
                // back to OnExit. The relation name passed to SetParentRow comes from the string
                // decoder.
                set {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long ticks = XenoCode.User.Profile.Profile.OnEntry(4747);
                    base.SetParentRow(value, Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.Decode("", 1350244038))]);
                    XenoCode.User.Profile.Profile.OnExit(ticks);
                }
			}
		}
	}
}
