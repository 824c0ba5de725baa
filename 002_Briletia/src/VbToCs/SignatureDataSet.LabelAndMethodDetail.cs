/*
 * Strongly typed ADO.NET table and row classes nested in SignatureDataSet: a label row linked to a
 * parent method row, a table of method variable details with its row and event-argument types, and
 * the start of a signatures table. Each table creates its rows through NewRowFromBuilder, so the
 * casts to the typed row class in indexers, event raisers and row factories hold. Each row caches
 * its owning table when it is built and reaches its cells through that table's cached DataColumn
 * fields. The table overrides of the DataTable row events call the base handler first and then
 * pass a typed event argument to the matching handler field. Most members wrap their body in a
 * Profile.OnEntry call whose returned token is later passed to Profile.OnExit.
 */
using System;
using System.Data;

namespace VbToCs 
{
	public partial class SignatureDataSet : DataSet 
	{
		
		public partial class LabelRow : DataRow 
		{
			
			/// <summary>
///Returns parent row.
///</summary>
			public MethodRow MethodsRow { get
			{
XenoCode.Profiling.MethodDefine1.Null();
// The long returned by OnEntry is what ties this entry to the OnExit call below, so the result is
// computed into a local first and OnExit runs just before the return.
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4611); 
                // The relation is looked up by the exact name "Method_Label" in this table's
                // ParentRelations; GetParentRow yields null when no MethodRow matches this row's
                // key values, and the cast passes that null through.
                MethodRow _VBTOCS_ret_= (MethodRow)(base.GetParentRow(base.Table.ParentRelations[("Method_Label")]));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			/// <summary>
///Assigns value to parent row.
///</summary>
			set
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4612); 
                // SetParentRow links the rows by copying the parent's key values into this row's
                // child columns of the "Method_Label" relation; the value has to be a row of that
                // relation's parent table.
                base.SetParentRow(((DataRow)(value)), base.Table.ParentRelations[("Method_Label")]);
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			internal LabelRow(DataRowBuilder builder) : 
					base(builder) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4613); 
                // Caches the owning table as ErrorLineLabelsTable so the label accessors can reach
                // its LabelColumn; a row built by a table of any other type fails here with
                // InvalidCastException.
                this.labelTable = ((ErrorLineLabelsTable)(this.Table));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			public bool IsLabelNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4614); 
                // IsNull is true for a DBNull cell, so callers can test this before reading the
                // label and avoid a failed typed cast.
                bool _VBTOCS_ret_= (this.IsNull(this.labelTable.LabelColumn));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			public void SetLabelNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4615); 
                // Writes DBNull rather than a C# null, because DBNull is what IsLabelNull tests
                // for.
                base[this.labelTable.LabelColumn] = System.Convert.DBNull;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
		}
		
		/// <summary>
///Row event argument class
///</summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class LabelRowChangeEvent : global::System.EventArgs
		{
			
			/// <summary>
			/// The row this notification refers to; set once by the constructor and only read
			/// afterwards.
			/// </summary>
			private LabelRow labelRow;
			
			/// <summary>
			/// The DataRowAction taken from the DataTable event that caused this notification, such
			/// as Add, Change or Delete.
			/// </summary>
			private DataRowAction action;
			
			public LabelRow Row { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4616); 
                LabelRow _VBTOCS_ret_= this.labelRow;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			public DataRowAction Action { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4617); 
                DataRowAction _VBTOCS_ret_= this.action;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			/// <summary>
			/// Both arguments are stored as given, with no checks, so a null row stays null in Row.
			/// </summary>
			public LabelRowChangeEvent(LabelRow row, DataRowAction action) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4618); 
                this.labelRow = row;
                this.action = action;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
		}
		
		/// <summary>
///Represents the strongly named DataTable class.
///</summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public partial class AddressTable : DataTable, global::System.Collections.IEnumerable
		{
			internal AddressTable() {
			    // The table name comes from StringDecoder.Decode and is set before any columns
			    // exist.
			    this.TableName = Common.Lines.StringDecoder.Decode("", 0);
			    // BeginInit and EndInit bracket column creation so the table treats it as one
			    // initialization step.
			    this.BeginInit();
			    // InitializeColumns both adds the columns and fills the cached column fields, so
			    // the typed accessors work as soon as construction ends.
			    this.InitializeColumns();
			    this.EndInit();
			}
			
			/// <summary>
			/// Takes the name, prefix and minimum capacity from the given table, but takes case
			/// sensitivity, locale and namespace only when they differ from that table's DataSet.
			/// No columns are added here, so the cached column fields stay null until BindColumns
			/// runs; the table must belong to a DataSet because the DataSet's settings are read.
			/// </summary>
			internal AddressTable(global::System.Data.DataTable table) {
			    this.TableName = table.TableName;
			    // Comparing with the DataSet first leaves the setting inherited when the two
			    // agree; for example a case-insensitive table in a case-insensitive DataSet leaves
			    // CaseSensitive untouched.
			    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
			        this.CaseSensitive = table.CaseSensitive;
			    }
			    // Locales are compared by their string form, so two CultureInfo objects for the
			    // same culture count as equal and nothing is copied.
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
			/// Cached reference to the "MethodVariableName" column, filled by InitializeColumns or
			/// by BindColumns.
			/// </summary>
			private DataColumn methodVariableNameColumn;
			
			private DataColumn methodVariableTypeColumn;
			
			private DataColumn isArrayColumn;
			
			/// <summary>
			/// Holds the hidden int column named "MethodVariableID", exposed through the
			/// MethodIDColumn property.
			/// </summary>
			private DataColumn methodsIdColumn;
			
			/// <summary>
			/// Handler lists behind the four public events; each stays null until someone
			/// subscribes, and the On... overrides check for null before invoking.
			/// </summary>
			private MethodVariablesRowChangeEventHandler rowChanged;
			
			private MethodVariablesRowChangeEventHandler rowChanging;
			
			private MethodVariablesRowChangeEventHandler rowDeleted;
			
			private MethodVariablesRowChangeEventHandler rowDeleting;
			
			/// <summary>
			/// Rows.Count also counts rows marked deleted whose deletion has not yet been accepted.
			/// </summary>
			public int Count { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4619); 
                int _VBTOCS_ret_= this.Rows.Count;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			/// <summary>
			/// These column accessors return the cached fields, so after Clone they reflect
			/// whatever BindColumns found by name.
			/// </summary>
			internal DataColumn MethodVariableNameColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4620); 
                DataColumn _VBTOCS_ret_= this.methodVariableNameColumn;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			internal DataColumn MethodVariableTypeColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4621); 
                DataColumn _VBTOCS_ret_= this.methodVariableTypeColumn;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			internal DataColumn IsArrayColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4622); 
                DataColumn _VBTOCS_ret_= this.isArrayColumn;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			internal DataColumn MethodIDColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4623); 
                DataColumn _VBTOCS_ret_= this.methodsIdColumn;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			/// <summary>
			/// Casts the row at the index to MethodDetailRow, which holds for rows this table
			/// built; an index outside the range makes Rows throw IndexOutOfRangeException.
			/// </summary>
			public MethodDetailRow this[int index] { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4624); 
                MethodDetailRow _VBTOCS_ret_= (MethodDetailRow)(this.Rows[index]);
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			public event MethodVariablesRowChangeEventHandler MethodVariablesRowChanged { add
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4625); 
                // Delegate.Combine appends the handler; combining with a null list gives just the
                // handler, and a handler added twice runs twice.
                this.rowChanged = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChanged, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4626); 
                // Delegate.Remove drops the last occurrence of the handler; removing one that was
                // never added leaves the list as it was, and removing the only one leaves null.
                this.rowChanged = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChanged, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			public event MethodVariablesRowChangeEventHandler MethodVariablesRowChanging { add
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4627); 
                // Same append rule as the RowChanged event, applied to the changing list.
                this.rowChanging = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChanging, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4628); 
                // Same removal rule as the RowChanged event, applied to the changing list.
                this.rowChanging = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChanging, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			public event MethodVariablesRowChangeEventHandler MethodVariablesRowDeleted { add
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4629); 
                // Same append rule, applied to the deleted list.
                this.rowDeleted = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeleted, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4630); 
                // Same removal rule, applied to the deleted list.
                this.rowDeleted = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeleted, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			public event MethodVariablesRowChangeEventHandler MethodVariablesRowDeleting { add
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4631); 
                // Same append rule, applied to the deleting list.
                this.rowDeleting = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeleting, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ MethodVariablesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4632); 
                // Same removal rule, applied to the deleting list.
                this.rowDeleting = ((MethodVariablesRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeleting, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			/// <summary>
			/// Rows.Add throws if the row already belongs to a table, so the row should come from
			/// NewMethodVariablesRow and be added once.
			/// </summary>
			public void AddRow(MethodDetailRow row) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4635); 
                this.Rows.Add(((DataRow)(row)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			/// <summary>
			/// Creates, fills and attaches a row in one call and returns it.
			/// </summary>
			public MethodDetailRow AddMethodVariablesRow(string methodVariableName, string methodVariableType, bool isArray, MethodRow parentMethodsRow) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4636); 
                MethodDetailRow _VBTOCS_ret_= null;
                // NewRow goes through NewRowFromBuilder, which is why this cast holds.
                MethodDetailRow Item = ((MethodDetailRow)(this.NewRow()));
                // The array order matches the column order from InitializeColumns: name, type,
                // isArray, then MethodVariableID, which receives the value at index 4 of the
                // parent row; a null parentMethodsRow throws NullReferenceException here before
                // any row is added.
                System.Object[] new_Array= {methodVariableName,methodVariableType,isArray,parentMethodsRow[4]};
                // Setting ItemArray converts each value to its column's type and throws if one
                // does not fit, for example a parent value at index 4 that cannot become an int.
                Item.ItemArray = new_Array;
                // The row is attached only after every value is set, so the Add events fire once
                // and see the complete values.
                this.Rows.Add(Item);
                _VBTOCS_ret_ = Item;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			public virtual global::System.Collections.IEnumerator GetEnumerator() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4637); 
                // Enumerates Rows, so each item is a DataRow that is a MethodDetailRow, and rows
                // marked deleted are included.
                global::System.Collections.IEnumerator _VBTOCS_ret_= this.Rows.GetEnumerator();
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			public override DataTable Clone() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4638); 
                // base.Clone creates the new table through CreateInstance and copies the schema;
                // the cast holds because CreateInstance returns an AddressTable.
                AddressTable cln = ((AddressTable)(base.Clone()));
                // Points the clone's cached fields at the clone's own columns by name, so its
                // typed accessors read its own cells.
                cln.BindColumns();
                DataTable _VBTOCS_ret_= cln;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			protected override DataTable CreateInstance() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4639); 
                // Lets DataTable's Clone and copy operations produce an AddressTable instead of a
                // plain DataTable.
                DataTable _VBTOCS_ret_= new AddressTable();
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			/// <summary>
			/// Each column is looked up by name, and a name that is not present leaves that field
			/// null instead of throwing.
			/// </summary>
			internal void BindColumns() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4640); 
                this.methodVariableNameColumn = base.Columns[("MethodVariableName")];
                this.methodVariableTypeColumn = base.Columns[("MethodVariableType")];
                this.isArrayColumn = base.Columns[("isArray")];
                // The lookup name "MethodVariableID" has to match the name InitializeColumns gives
                // this column.
                this.methodsIdColumn = base.Columns[("MethodVariableID")];
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			private void InitializeColumns() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4641); 
                // Columns are added in this order, and AddMethodVariablesRow relies on that order
                // for its ItemArray.
                this.methodVariableNameColumn = new DataColumn(("MethodVariableName"), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.methodVariableNameColumn);
                this.methodVariableTypeColumn = new DataColumn(("MethodVariableType"), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.methodVariableTypeColumn);
                this.isArrayColumn = new DataColumn(("isArray"), typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.isArrayColumn);
                // MappingType.Hidden keeps this int column out of the normal XML element and
                // attribute output.
                this.methodsIdColumn = new DataColumn(("MethodVariableID"), typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.methodsIdColumn);
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			/// <summary>
			/// Returns a detached row holding column defaults; it becomes part of the table only
			/// when passed to AddRow.
			/// </summary>
			public MethodDetailRow NewMethodVariablesRow() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4642); 
                MethodDetailRow _VBTOCS_ret_= ((MethodDetailRow)(this.NewRow()));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4643); 
                // Every row this table creates is a MethodDetailRow, which makes the casts in the
                // indexer, the event raisers and AddMethodVariablesRow valid.
                DataRow _VBTOCS_ret_= new MethodDetailRow(builder);
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			protected override global::System.Type GetRowType() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4644); 
                // Tells DataTable which row type this table produces.
                global::System.Type _VBTOCS_ret_= typeof(MethodDetailRow);
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			protected override void OnRowChanged(DataRowChangeEventArgs e) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4645); 
                // The base call raises the plain DataTable RowChanged event before the typed
                // handlers run.
                base.OnRowChanged(e);
                if ((this.rowChanged != null)) 
                {
                    // The table itself is the sender, and the row and action are wrapped in a
                    // MethodVariablesRowChangeEvent.
                    this.rowChanged(this, new MethodVariablesRowChangeEvent(((MethodDetailRow)(e.Row)), e.Action));
                }
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			protected override void OnRowChanging(DataRowChangeEventArgs e) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4646); 
                // This runs before the change is applied, and an exception from any handler here
                // propagates out of the change.
                base.OnRowChanging(e);
                if ((this.rowChanging != null)) 
                {
                    this.rowChanging(this, new MethodVariablesRowChangeEvent(((MethodDetailRow)(e.Row)), e.Action));
                }
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			protected override void OnRowDeleted(DataRowChangeEventArgs e) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4647); 
                // The base DataTable RowDeleted event is raised before the typed handlers.
                base.OnRowDeleted(e);
                if ((this.rowDeleted != null)) 
                {
                    this.rowDeleted(this, new MethodVariablesRowChangeEvent(((MethodDetailRow)(e.Row)), e.Action));
                }
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			protected override void OnRowDeleting(DataRowChangeEventArgs e) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4648); 
                // Runs before the deletion takes effect; an exception from a handler propagates
                // out of the delete.
                base.OnRowDeleting(e);
                if ((this.rowDeleting != null)) 
                {
                    this.rowDeleting(this, new MethodVariablesRowChangeEvent(((MethodDetailRow)(e.Row)), e.Action));
                }
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			public void RemoveRow(MethodDetailRow row) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4649); 
                // Rows.Remove deletes and detaches the row in one step, so no deleted-state row is
                // left waiting for AcceptChanges.
                this.Rows.Remove(((DataRow)(row)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
		}
		
		/// <summary>
///Represents strongly named DataRow class.
///</summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class MethodDetailRow : DataRow 
		{
			
			/// <summary>
			/// Owning table cached by the constructor so every accessor can reach its column
			/// fields.
			/// </summary>
			private AddressTable methodVariablesTable;
			
			public string MethodVariableName { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4650); 
                try 
                {
                    // A DBNull cell makes the string cast throw InvalidCastException, which the
                    // catch rethrows as StrongTypingException with the original as the inner
                    // exception; calling IsMethodVariableNameNull first avoids this.
                    string _VBTOCS_ret_= ((string)(this[this.methodVariablesTable.MethodVariableNameColumn]));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                    return _VBTOCS_ret_;
                }
                catch (global::System.InvalidCastException e) 
                {
                    throw new global::System.Data.StrongTypingException("'Cannot get value because it is DBNull.", e);
                }
            }
			
			set
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4651); 
                // Writes through the DataRow indexer, so the value must fit the string column.
                this[this.methodVariablesTable.MethodVariableNameColumn] = value;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			public string MethodVariableType { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4652); 
                try 
                {
                    // The same DBNull cast failure and rethrow as MethodVariableName apply;
                    // IsMethodVariableTypeNull tests for it first.
                    string _VBTOCS_ret_= ((string)(this[this.methodVariablesTable.MethodVariableTypeColumn]));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                    return _VBTOCS_ret_;
                }
                catch (global::System.InvalidCastException e) 
                {
                    throw new global::System.Data.StrongTypingException("'Cannot get value because it is DBNull.", e);
                }
            }
			
			set
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4653); 
                this[this.methodVariablesTable.MethodVariableTypeColumn] = value;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			public bool isArray { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4654); 
                try 
                {
                    // Unboxing a DBNull cell to bool also throws InvalidCastException, which is
                    // rethrown the same way; IsIsArrayNull tests for it first.
                    bool _VBTOCS_ret_= ((bool)(this[this.methodVariablesTable.IsArrayColumn]));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                    return _VBTOCS_ret_;
                }
                catch (global::System.InvalidCastException e) 
                {
                    throw new global::System.Data.StrongTypingException("'Cannot get value because it is DBNull.", e);
                }
            }
			
			set
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4655); 
                this[this.methodVariablesTable.IsArrayColumn] = value;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			/// <summary>
///Returns parent row.
///</summary>
			public MethodRow MethodsRow { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4656); 
                // Finds the parent through the relation named "Method_MethodVariables" and yields
                // null when no MethodRow matches this row's key values.
                MethodRow _VBTOCS_ret_= (MethodRow)(base.GetParentRow(base.Table.ParentRelations[("Method_MethodVariables")]));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			
			/// <summary>
///Assigns value to parent row.
///</summary>
			set
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4657); 
                // Links the row by copying the parent's key values into this row's child columns
                // of the "Method_MethodVariables" relation; the value has to be a row of that
                // relation's parent table.
                base.SetParentRow(((DataRow)(value)), base.Table.ParentRelations[("Method_MethodVariables")]);
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			internal MethodDetailRow(DataRowBuilder builder) : 
					base(builder) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4658); 
                // Casting the owning table to AddressTable fails with InvalidCastException for a
                // row built by any other table type.
                this.methodVariablesTable = ((AddressTable)(this.Table));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			public bool IsMethodVariableNameNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4659); 
                // True for a DBNull cell, letting callers skip the MethodVariableName getter that
                // would throw.
                bool _VBTOCS_ret_= (this.IsNull(this.methodVariablesTable.MethodVariableNameColumn));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			public void SetMethodVariableNameNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4660); 
                // DBNull is written so that IsMethodVariableNameNull reports true afterwards.
                this[this.methodVariablesTable.MethodVariableNameColumn] = System.Convert.DBNull;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }

			public bool IsMethodVariableTypeNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4661); 
                // True for a DBNull cell in the type column.
                bool _VBTOCS_ret_= (this.IsNull(this.methodVariablesTable.MethodVariableTypeColumn));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			public void SetMethodVariableTypeNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4662); 
                // DBNull is written so that IsMethodVariableTypeNull reports true afterwards.
                this[this.methodVariablesTable.MethodVariableTypeColumn] = System.Convert.DBNull;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			public bool IsIsArrayNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4663); 
                // True for a DBNull cell in the isArray column.
                bool _VBTOCS_ret_= (this.IsNull(this.methodVariablesTable.IsArrayColumn));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            }
			public void SetIsArrayNull() 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4664); 
                // DBNull is written so that IsIsArrayNull reports true afterwards and the isArray
                // getter throws until a bool is set.
                this[this.methodVariablesTable.IsArrayColumn] = System.Convert.DBNull;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
		}
		
		/// <summary>
///Row event argument class
///</summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class MethodVariablesRowChangeEvent : global::System.EventArgs
		{
			
			/// <summary>
			/// The row passed in by the table's event raiser; kept read-only after construction.
			/// </summary>
			private MethodDetailRow row;
			
			/// <summary>
			/// The DataRowAction of the underlying DataTable event.
			/// </summary>
			private DataRowAction action;
			
			public MethodDetailRow Row { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4665); 
                MethodDetailRow _VBTOCS_ret_= this.row;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			public DataRowAction Action { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4666); 
                DataRowAction _VBTOCS_ret_= this.action;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			/// <summary>
			/// Stores both arguments as given, so handlers receive the same row object the table
			/// reported.
			/// </summary>
			public MethodVariablesRowChangeEvent(MethodDetailRow row, DataRowAction action) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4667); 
                this.row = row;
                this.action = action;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
		}
		
		/// <summary>
///Represents the strongly named DataTable class.
///</summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public partial class SignaturesDataTable : DataTable, global::System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Field exposed through the SignatureReturnTypesColumn property.
			/// </summary>
			private DataColumn idColumn;
			
			private DataColumn isPropertyColumn;
			
			/// <summary>
			/// Field exposed through the SignatureIDColumn property.
			/// </summary>
			private DataColumn idColumn2;
			
			private DataColumn methodIdColumn;
			
			/// <summary>
			/// Handler lists behind the four signature events; each stays null until someone
			/// subscribes.
			/// </summary>
			private SignaturesRowChangeEventHandler signaturesRowChanged;
			
			private SignaturesRowChangeEventHandler signaturesRowChanging;
			
			private SignaturesRowChangeEventHandler signaturesRowDeleted;
			
			private SignaturesRowChangeEventHandler signaturesRowDeleting;
			
			/// <summary>
			/// Rows.Count also counts rows marked deleted whose deletion has not yet been accepted.
			/// </summary>
			public int Count { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4668); 
                int _VBTOCS_ret_= this.Rows.Count;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			internal DataColumn SignatureReturnTypesColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4669); 
                // This property returns the idColumn field.
                DataColumn _VBTOCS_ret_= this.idColumn;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			internal DataColumn IsPropertyColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4670); 
                DataColumn _VBTOCS_ret_= this.isPropertyColumn;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			internal DataColumn SignatureIDColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4671); 
                // This property returns the idColumn2 field.
                DataColumn _VBTOCS_ret_= this.idColumn2;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			internal DataColumn MethodIDColumn { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4672); 
                DataColumn _VBTOCS_ret_= this.methodIdColumn;
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			/// <summary>
			/// Casts the row at the index to SignaturesRow; an index outside the range makes Rows
			/// throw IndexOutOfRangeException.
			/// </summary>
			public SignaturesRow this[int index] { get
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4673); 
                SignaturesRow _VBTOCS_ret_= (SignaturesRow)(this.Rows[index]);
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
                return _VBTOCS_ret_;
            } }
			
			public event SignaturesRowChangeEventHandler SignaturesRowChanged { add
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4674); 
                // Delegate.Combine appends the handler, so a handler added twice runs twice.
                this.signaturesRowChanged = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Combine(this.signaturesRowChanged, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4675); 
                // Delegate.Remove drops the last occurrence of the handler and leaves null once
                // none remain.
                this.signaturesRowChanged = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Remove(this.signaturesRowChanged, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			public event SignaturesRowChangeEventHandler SignaturesRowChanging { add
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4676); 
                // Same append rule, applied to the changing list.
                this.signaturesRowChanging = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Combine(this.signaturesRowChanging, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4677); 
                // Same removal rule, applied to the changing list.
                this.signaturesRowChanging = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Remove(this.signaturesRowChanging, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			public event SignaturesRowChangeEventHandler SignaturesRowDeleted { add
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4678); 
                // Same append rule, applied to the deleted list.
                this.signaturesRowDeleted = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Combine(this.signaturesRowDeleted, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4679); 
                // Same removal rule, applied to the deleted list.
                this.signaturesRowDeleted = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Remove(this.signaturesRowDeleted, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			public event SignaturesRowChangeEventHandler SignaturesRowDeleting { add
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4680); 
                // Same append rule, applied to the deleting list.
                this.signaturesRowDeleting = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Combine(this.signaturesRowDeleting, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
			
			remove
			{ SignaturesRowChangeEventHandler handler = value;
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4681); 
                // Same removal rule, applied to the deleting list.
                this.signaturesRowDeleting = ((SignaturesRowChangeEventHandler)(global::System.Delegate.Remove(this.signaturesRowDeleting, handler)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            } }
			
			/// <summary>
			/// Attaches an existing SignaturesRow to this table.
			/// </summary>
			public void AddRow(SignaturesRow row) 
			{
XenoCode.Profiling.MethodDefine1.Null();
long _cp_t_ = XenoCode.User.Profile.Profile.OnEntry(4684); 
                // Rows.Add throws if the row already belongs to a table, so each row can be added
                // only once.
                this.Rows.Add(((DataRow)(row)));
XenoCode.User.Profile.Profile.OnExit(_cp_t_); 
            }
		}
	}
}
