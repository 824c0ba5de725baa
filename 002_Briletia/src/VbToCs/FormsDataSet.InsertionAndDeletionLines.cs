/*
 * Typed DataSet pieces for deletion-line and user-control tables, plus null helpers and event
 * arguments for insertion-line rows. Each table constructor sets TableName and then adds its
 * columns inside BeginInit/EndInit. Clone copies the schema through CreateInstance and then calls
 * InitVars, which binds the column fields again by column name. NewRowFromBuilder makes NewRow
 * return the typed row class, which is what lets the indexers and Add methods cast rows safely.
 * Each OnRow* override calls the base method first and then raises its typed event with a
 * row-change argument that wraps the same row and action.
 */
using System;
using System.Data;

namespace VbToCs {
   public partial class FormsDataSet : DataSet {

      public partial class InsertionLinesRow : DataRow {
         
         /// <summary>
         /// Writes DBNull into the LineNumberColumn of the table held in insertionLinesTable; after
         /// this, DataRow.IsNull on that column returns true.
         /// </summary>
         public void SetFirstToNull() {
            base[this.insertionLinesTable.LineNumberColumn] = System.Convert.DBNull;
         }
         
         /// <summary>
         /// Asks DataRow.IsNull about LineOffsetColumn, so a DBNull or missing value reads as true.
         /// </summary>
         public bool IsSecondNull() {
            return base.IsNull(this.insertionLinesTable.LineOffsetColumn);
         }
         
         /// <summary>
         /// Stores DBNull in LineOffsetColumn, which clears the value while keeping the row in its
         /// table.
         /// </summary>
         public void SetSecondToNull() {
            base[this.insertionLinesTable.LineOffsetColumn] = System.Convert.DBNull;
         }
         
         /// <summary>
         /// Checks LineTextColumn through DataRow.IsNull, so the value can be tested before it is
         /// read.
         /// </summary>
         public bool IsThirdNull() {
            return base.IsNull(this.insertionLinesTable.LineTextColumn);
         }
         
         /// <summary>
         /// Clears LineTextColumn by storing DBNull in it, which makes IsThirdNull return true
         /// afterwards.
         /// </summary>
         public void SetThirdToNull() {
            base[this.insertionLinesTable.LineTextColumn] = System.Convert.DBNull;
         }
      }
      
      /// <summary>
      /// Holds a row and the DataRowAction that happened to it; both are set once by the
      /// constructor, and the class offers no setters. DebuggerStepThrough makes the debugger step
      /// over this code.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough()]
      public class InsertionLinesRowChangeEvent : EventArgs {
         
         private InsertionLinesRow eventRow;
         
         private DataRowAction eventAction;

         public InsertionLinesRow Row {
            get {
               return this.eventRow;
            }
         }
         
         public DataRowAction Action {
            get {
               return this.eventAction;
            }
         }

         public InsertionLinesRowChangeEvent(InsertionLinesRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
         }
      }
      
      /// <summary>
      /// Typed table whose rows are DeletionLinesRow, with an int element column DeleteLineNumbers
      /// and a hidden int key column DeletionLines_Id.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough()]
      public class AccountTable : DataTable, System.Collections.IEnumerable {

         /// <summary>
         /// TableName comes from the decoder call before any columns exist; InitClass then runs
         /// between BeginInit and EndInit, so the table is finished when construction ends.
         /// </summary>
         public AccountTable() {
            this.TableName = Common.Lines.StringDecoder.Decode("", 616654155);
            this.BeginInit();
            this.InitClass();
            this.EndInit();
         }

         /// <summary>
         /// Copies settings from an existing table but adds no columns, so the column fields stay
         /// null until InitVars runs. CaseSensitive, Locale and Namespace are only set when they
         /// differ from the source's DataSet; otherwise they keep inheriting. The source table must
         /// belong to a DataSet, because table.DataSet is dereferenced.
         /// </summary>
         internal AccountTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
               this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared through their ToString text, so two cultures with the same name
            // count as equal.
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
         /// Set by InitClass for a new table, or by InitVars after Clone; the typed accessors read
         /// through these fields.
         /// </summary>
         private DataColumn deleteLineNumbersColumn;
         
         private DataColumn symbolIdColumn;
         
         /// <summary>
         /// Backing delegates for the four typed events; each is null while it has no subscriber,
         /// and the OnRow* overrides check for that.
         /// </summary>
         private DeletionLinesRowChangeEventHandler deletionLinesRowChanged;
         
         private DeletionLinesRowChangeEventHandler deletionLinesRowChanging;
         
         private DeletionLinesRowChangeEventHandler deletionLinesRowDeleted;
         
         private DeletionLinesRowChangeEventHandler deletionLinesRowDeleting;
         
         public int Count {
            get {
               return this.Rows.Count;
            }
         }
         
         internal DataColumn DeleteLineNumbersColumn {
            get {
               return this.deleteLineNumbersColumn;
            }
         }
         
         /// <summary>
         /// Exposes the hidden DeletionLines_Id column, which AddDeletionLinesRow fills from the
         /// parent row.
         /// </summary>
         internal DataColumn FileIDColumn {
            get {
               return this.symbolIdColumn;
            }
         }
         
         /// <summary>
         /// The cast succeeds because NewRowFromBuilder creates every row as a DeletionLinesRow; an
         /// index outside Rows throws from the Rows indexer.
         /// </summary>
         public DeletionLinesRow this[int index] {
            get {
               return ((DeletionLinesRow)(this.Rows[index]));
            }
         }

         /// <summary>
         /// Add and remove use Delegate.Combine and Delegate.Remove to keep one multicast delegate;
         /// removing a handler that was never added leaves it unchanged.
         /// </summary>
         public event DeletionLinesRowChangeEventHandler DeletionLinesRowChanged {
            add {
               this.deletionLinesRowChanged = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Combine(this.deletionLinesRowChanged, value)));
            }
            remove {
               this.deletionLinesRowChanged = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Remove(this.deletionLinesRowChanged, value)));
            }
         }

         public event DeletionLinesRowChangeEventHandler DeletionLinesRowChanging {
            add {
               this.deletionLinesRowChanging = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Combine(this.deletionLinesRowChanging, value)));
            }
            remove {
               this.deletionLinesRowChanging = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Remove(this.deletionLinesRowChanging, value)));
            }
         }

         public event DeletionLinesRowChangeEventHandler DeletionLinesRowDeleted {
            add {
               this.deletionLinesRowDeleted = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Combine(this.deletionLinesRowDeleted, value)));
            }
            remove {
               this.deletionLinesRowDeleted = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Remove(this.deletionLinesRowDeleted, value)));
            }
         }

         public event DeletionLinesRowChangeEventHandler DeletionLinesRowDeleting {
            add {
               this.deletionLinesRowDeleting = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Combine(this.deletionLinesRowDeleting, value)));
            }
            remove {
               this.deletionLinesRowDeleting = ((DeletionLinesRowChangeEventHandler)(System.Delegate.Remove(this.deletionLinesRowDeleting, value)));
            }
         }

         /// <summary>
         /// Rows.Add takes a detached row made by this table; a row that already belongs to a table
         /// makes it throw.
         /// </summary>
         public void AddRow(DeletionLinesRow row) {
            this.Rows.Add(row);
         }
         
         /// <summary>
         /// Fills the item array in the column order set by InitClass. Example: deleteLineNumbers
         /// 12 and a parent row whose field at index 8 holds 3 give the values {12, 3}. A null
         /// parent throws before the row is added.
         /// </summary>
         public DeletionLinesRow AddDeletionLinesRow(int deleteLineNumbers, SymbolsRow parentSymbolsRow) {
            DeletionLinesRow row = ((DeletionLinesRow)(this.NewRow()));
            System.Object[] values = new object[2];
            values[0] = deleteLineNumbers;
            values[1] = parentSymbolsRow[8];
            // Assigning ItemArray sets both columns in one edit, and the values are converted to
            // the int column types.
            row.ItemArray = values;
            this.Rows.Add(row);
            return row;
         }
         
         /// <summary>
         /// Enumerates the underlying DataRow objects, which are DeletionLinesRow instances at run
         /// time.
         /// </summary>
         public virtual System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
         }
         
         /// <summary>
         /// base.Clone builds the copy through CreateInstance, so the cast holds; InitVars is then
         /// needed because the copy's column fields start null.
         /// </summary>
         public override DataTable Clone() {
            AccountTable cln = ((AccountTable)(base.Clone()));
            cln.InitVars();
            return cln;
         }
         
         protected override DataTable CreateInstance() {
            return new AccountTable();
         }
         
         /// <summary>
         /// Looks the columns up by name, and the name indexer returns null when a column is
         /// absent, so a renamed column leaves its field null.
         /// </summary>
         internal void InitVars() {
            this.deleteLineNumbersColumn = base.Columns["DeleteLineNumbers"];
            this.symbolIdColumn = base.Columns["DeletionLines_Id"];
         }
         
         /// <summary>
         /// Column order matters here: AddDeletionLinesRow puts index 0 into DeleteLineNumbers and
         /// index 1 into DeletionLines_Id. Hidden mapping keeps the key column out of the written
         /// XML.
         /// </summary>
         private void InitClass() {
            this.deleteLineNumbersColumn = new DataColumn("DeleteLineNumbers", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.deleteLineNumbersColumn);
            this.symbolIdColumn = new DataColumn("DeletionLines_Id", typeof(int), null, System.Data.MappingType.Hidden);
            base.Columns.Add(this.symbolIdColumn);
         }
         
         public DeletionLinesRow NewDeletionLinesRow() {
            return ((DeletionLinesRow)(this.NewRow()));
         }
         
         /// <summary>
         /// The base NewRow calls this, which is why NewDeletionLinesRow and the indexer can cast
         /// to DeletionLinesRow.
         /// </summary>
         protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new DeletionLinesRow(builder);
         }
         
         /// <summary>
         /// Lets the base class build row arrays typed as DeletionLinesRow.
         /// </summary>
         protected override System.Type GetRowType() {
            return typeof(DeletionLinesRow);
         }
         
         /// <summary>
         /// The base method runs first, so plain RowChanged subscribers see the change before the
         /// typed subscribers; the typed argument carries the same action.
         /// </summary>
         protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.deletionLinesRowChanged != null)) {
               this.deletionLinesRowChanged(this, new DeletionLinesRowChangeEvent(((DeletionLinesRow)(e.Row)), e.Action));
            }
         }
         
         /// <summary>
         /// Raised before a change is committed, with the same row and action wrapped for typed
         /// handlers.
         /// </summary>
         protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.deletionLinesRowChanging != null)) {
               this.deletionLinesRowChanging(this, new DeletionLinesRowChangeEvent(((DeletionLinesRow)(e.Row)), e.Action));
            }
         }
         
         /// <summary>
         /// Fires after a row is marked deleted; handlers receive the row in its deleted state.
         /// </summary>
         protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.deletionLinesRowDeleted != null)) {
               this.deletionLinesRowDeleted(this, new DeletionLinesRowChangeEvent(((DeletionLinesRow)(e.Row)), e.Action));
            }
         }
         
         /// <summary>
         /// Fires before deletion; the typed handler runs after the base RowDeleting subscribers.
         /// </summary>
         protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.deletionLinesRowDeleting != null)) {
               this.deletionLinesRowDeleting(this, new DeletionLinesRowChangeEvent(((DeletionLinesRow)(e.Row)), e.Action));
            }
         }
         
         /// <summary>
         /// Rows.Remove discards the row outright, instead of leaving it in the Deleted state for a
         /// later AcceptChanges.
         /// </summary>
         public void RemoveRow(DeletionLinesRow row) {
            this.Rows.Remove(row);
         }
      }
      
      /// <summary>
      /// Row class for AccountTable; its columns are reached through the table's column fields, not
      /// by name.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough()]
      public class DeletionLinesRow : DataRow {
         
         /// <summary>
         /// Set once in the constructor from the owning table, and used by every accessor below.
         /// </summary>
         private AccountTable deletionLinesTable;

         /// <summary>
         /// Casting DBNull to int throws InvalidCastException, which is rethrown as
         /// StrongTypingException; call IsDeleteLineNumbersNull first when the value may be absent.
         /// </summary>
         public int DeleteLineNumbers {
            get {
               try {
                  return ((int)(this[this.deletionLinesTable.DeleteLineNumbersColumn]));
               }
               catch (System.InvalidCastException e) {
                  throw new StrongTypingException("The value for column \'DeleteLineNumbers\' in table \'DeletionLines\' is DBNul" +
                                       "l.", e);
               }
            }
            set {
               this[this.deletionLinesTable.DeleteLineNumbersColumn] = value;
            }
         }
         
         /// <summary>
         /// Follows the relation named SymbolsBV_DeletionLines; the getter returns null when no
         /// parent row matches, and the setter copies the parent's key into this row.
         /// </summary>
         public SymbolsRow SymbolsRow {
            get {
               return ((SymbolsRow)(this.GetParentRow(this.Table.ParentRelations["SymbolsBV_DeletionLines"])));
            }
            set {
               this.SetParentRow(value, this.Table.ParentRelations["SymbolsBV_DeletionLines"]);
            }
         }
         
         /// <summary>
         /// Casting Table to AccountTable means this row can only be built by an AccountTable,
         /// through NewRowFromBuilder.
         /// </summary>
         internal DeletionLinesRow(DataRowBuilder builder) : 
                 base(builder) {
            this.deletionLinesTable = ((AccountTable)(this.Table));
         }
         
         public bool IsDeleteLineNumbersNull() {
            return base.IsNull(this.deletionLinesTable.DeleteLineNumbersColumn);
         }
         
         /// <summary>
         /// Storing DBNull makes IsDeleteLineNumbersNull true, and reading DeleteLineNumbers will
         /// then throw.
         /// </summary>
         public void SetDeleteLineNumbersNull() {
            this[this.deletionLinesTable.DeleteLineNumbersColumn] = System.Convert.DBNull;
         }
      }
      
      /// <summary>
      /// Carries a DeletionLinesRow and its DataRowAction for the AccountTable events; both are
      /// fixed at construction.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough()]
      public class DeletionLinesRowChangeEvent : EventArgs {
         
         private DeletionLinesRow eventRow;
         
         private DataRowAction eventAction;

         public DeletionLinesRow Row {
            get {
               return this.eventRow;
            }
         }
         
         public DataRowAction Action {
            get {
               return this.eventAction;
            }
         }

         public DeletionLinesRowChangeEvent(DeletionLinesRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
         }
      }
      
      [System.Diagnostics.DebuggerStepThrough()]
      public partial class ContactTable : DataTable, System.Collections.IEnumerable {

         /// <summary>
         /// Typed table of ControlInfoRow with three string element columns and a hidden int key.
         /// Columns are added between BeginInit and EndInit after the decoded name is set.
         /// </summary>
         public ContactTable() {
            this.TableName = Common.Lines.StringDecoder.Decode("", 2059567301);
            this.BeginInit();
            this.InitClass();
            this.EndInit();
         }

         /// <summary>
         /// Same setting copy as AccountTable: only values that differ from the source's DataSet
         /// are set, and the columns must be bound later by InitVars.
         /// </summary>
         internal ContactTable(global::System.Data.DataTable table) {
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
         /// Mapping of fields to columns: nameColumn is UserControls, titleColumn is Symbols_Id,
         /// idColumn is Default and sizeColumn is UserControls_Id; the internal properties expose
         /// them under other names.
         /// </summary>
         private DataColumn nameColumn;
         
         private DataColumn titleColumn;
         
         private DataColumn idColumn;
         
         private DataColumn sizeColumn;
         
         private ControlInfoRowChangeEventHandler userControlsRowChanged;
         
         private ControlInfoRowChangeEventHandler userControlsRowChanging;
         
         private ControlInfoRowChangeEventHandler userControlsRowDeleted;
         
         /// <summary>
         /// Backs the UserControlsRowDeleting event, just as the three fields above back the other
         /// events.
         /// </summary>
         private ControlInfoRowChangeEventHandler rowDeleting;
         
         public int Count {
            get {
               return this.Rows.Count;
            }
         }
         
         internal DataColumn ControlNameColumn {
            get {
               return this.nameColumn;
            }
         }
         
         internal DataColumn ControlTypeColumn {
            get {
               return this.titleColumn;
            }
         }
         
         internal DataColumn ControlAliasColumn {
            get {
               return this.idColumn;
            }
         }
         
         internal DataColumn FileIDColumn {
            get {
               return this.sizeColumn;
            }
         }
         
         /// <summary>
         /// The cast holds because NewRowFromBuilder builds every row as a ControlInfoRow.
         /// </summary>
         public ControlInfoRow this[int index] {
            get {
               return ((ControlInfoRow)(this.Rows[index]));
            }
         }

         public event ControlInfoRowChangeEventHandler UserControlsRowChanged {
            add {
               this.userControlsRowChanged = ((ControlInfoRowChangeEventHandler)(System.Delegate.Combine(this.userControlsRowChanged, value)));
            }
            remove {
               this.userControlsRowChanged = ((ControlInfoRowChangeEventHandler)(System.Delegate.Remove(this.userControlsRowChanged, value)));
            }
         }

         public event ControlInfoRowChangeEventHandler UserControlsRowChanging {
            add {
               this.userControlsRowChanging = ((ControlInfoRowChangeEventHandler)(System.Delegate.Combine(this.userControlsRowChanging, value)));
            }
            remove {
               this.userControlsRowChanging = ((ControlInfoRowChangeEventHandler)(System.Delegate.Remove(this.userControlsRowChanging, value)));
            }
         }

         public event ControlInfoRowChangeEventHandler UserControlsRowDeleted {
            add {
               this.userControlsRowDeleted = ((ControlInfoRowChangeEventHandler)(System.Delegate.Combine(this.userControlsRowDeleted, value)));
            }
            remove {
               this.userControlsRowDeleted = ((ControlInfoRowChangeEventHandler)(System.Delegate.Remove(this.userControlsRowDeleted, value)));
            }
         }

         public event ControlInfoRowChangeEventHandler UserControlsRowDeleting {
            add {
               this.rowDeleting = ((ControlInfoRowChangeEventHandler)(System.Delegate.Combine(this.rowDeleting, value)));
            }
            remove {
               this.rowDeleting = ((ControlInfoRowChangeEventHandler)(System.Delegate.Remove(this.rowDeleting, value)));
            }
         }

         public void AddRow(ControlInfoRow row) {
            this.Rows.Add(row);
         }
         
         /// <summary>
         /// Values follow InitClass order, and the hidden key comes from the parent's field at
         /// index 8. Example: "a", "b", "c" and a parent holding 5 there give {"a", "b", "c", 5}.
         /// </summary>
         public ControlInfoRow AddUserControlsRow(string userControls, string symbolsId, string defaultValue, SymbolsRow parentSymbolsRow) {
            ControlInfoRow row = ((ControlInfoRow)(this.NewRow()));
            System.Object[] values = new object[4];
            values[0] = userControls;
            values[1] = symbolsId;
            values[2] = defaultValue;
            values[3] = parentSymbolsRow[8];
            row.ItemArray = values;
            this.Rows.Add(row);
            return row;
         }
         
         public virtual System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
         }
         
         /// <summary>
         /// Rebinds the four column fields on the copy, which CreateInstance produced without them.
         /// </summary>
         public override DataTable Clone() {
            ContactTable cln = ((ContactTable)(base.Clone()));
            cln.InitVars();
            return cln;
         }
         
         protected override DataTable CreateInstance() {
            return new ContactTable();
         }
         
         /// <summary>
         /// Name lookups return null for missing columns, which leaves the matching field null.
         /// </summary>
         internal void InitVars() {
            this.nameColumn = base.Columns["UserControls"];
            this.titleColumn = base.Columns["Symbols_Id"];
            this.idColumn = base.Columns["Default"];
            this.sizeColumn = base.Columns["UserControls_Id"];
         }
         
         /// <summary>
         /// The order set here is the item-array order used by AddUserControlsRow; UserControls_Id
         /// is hidden from the XML output.
         /// </summary>
         private void InitClass() {
            this.nameColumn = new DataColumn("UserControls", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.nameColumn);
            this.titleColumn = new DataColumn("Symbols_Id", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.titleColumn);
            this.idColumn = new DataColumn("Default", typeof(string), null, System.Data.MappingType.Element);
            this.Columns.Add(this.idColumn);
            this.sizeColumn = new DataColumn("UserControls_Id", typeof(int), null, System.Data.MappingType.Hidden);
            this.Columns.Add(this.sizeColumn);
         }
         
         public ControlInfoRow NewUserControlsRow() {
            return ((ControlInfoRow)(this.NewRow()));
         }
         
         /// <summary>
         /// Makes NewRow and NewUserControlsRow produce ControlInfoRow instances.
         /// </summary>
         protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ControlInfoRow(builder);
         }
         
         protected override System.Type GetRowType() {
            return typeof(ControlInfoRow);
         }
         
         /// <summary>
         /// Calls the base method first, then forwards the row and action to typed subscribers if
         /// there are any.
         /// </summary>
         protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.userControlsRowChanged != null)) {
               this.userControlsRowChanged(this, new ControlInfoRowChangeEvent(((ControlInfoRow)(e.Row)), e.Action));
            }
         }
         
         protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.userControlsRowChanging != null)) {
               this.userControlsRowChanging(this, new ControlInfoRowChangeEvent(((ControlInfoRow)(e.Row)), e.Action));
            }
         }
         
         /// <summary>
         /// Raised after deletion, with the row still reachable in its deleted state.
         /// </summary>
         protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.userControlsRowDeleted != null)) {
               this.userControlsRowDeleted(this, new ControlInfoRowChangeEvent(((ControlInfoRow)(e.Row)), e.Action));
            }
         }
      }
   }
}
