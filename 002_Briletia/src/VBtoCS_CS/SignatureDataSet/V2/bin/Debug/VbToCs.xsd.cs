namespace VbToCs {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignatureDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EntryRow : global::System.Data.DataRow {
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void set_SignaturesRow(SignatureDataSet.SignaturesRow parentRow) {
                base.SetParentRow(((global::System.Data.DataRow)(parentRow)), base.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 2078858673)]);
            }
            
            internal EntryRow(global::System.Data.DataRowBuilder builder) : 
                    base(builder) {
                this.signatureTable = ((DepartmentTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class EntryRowChangeEvent : global::System.EventArgs {
            private EntryRow row;
            private global::System.Data.DataRowAction action;
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.EntryRow get_Row() {
                return this.row;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::System.Data.DataRowAction get_Action() {
                return this.action;
            }
            
            public EntryRowChangeEvent(SignatureDataSet.EntryRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ClassVariableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn classVariableNameColumn;
            
            private global::System.Data.DataColumn classVariableTypeColumn;
            
            private global::System.Data.DataColumn isArrayColumn;
            
            private global::System.Data.DataColumn idColumn;
            
            private ClassVariableRowChangeEventHandler classVariablesRowChanged;
            
            private ClassVariableRowChangeEventHandler classVariablesRowChanging;
            
            private ClassVariableRowChangeEventHandler classVariablesRowDeleted;
            
            private ClassVariableRowChangeEventHandler classVariablesRowDeleting;
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public int get_Count() {
                return this.Rows.Count;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn get_ClassVariableNameColumn() {
                return this.classVariableNameColumn;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn get_ClassVariableTypeColumn() {
                return this.classVariableTypeColumn;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn get_isArrayColumn() {
                return this.isArrayColumn;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn get_Classes_IdColumn() {
                return this.idColumn;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.ClassVariableRow get_Item(int index) {
                return ((SignatureDataSet.ClassVariableRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_ClassVariablesRowChanged(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowChanged = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_ClassVariablesRowChanged(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowChanged = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_ClassVariablesRowChanging(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowChanging = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_ClassVariablesRowChanging(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowChanging = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_ClassVariablesRowDeleted(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowDeleted = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_ClassVariablesRowDeleted(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowDeleted = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_ClassVariablesRowDeleting(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowDeleting = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Combine(this.classVariablesRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_ClassVariablesRowDeleting(ClassVariableRowChangeEventHandler handler) {
                this.classVariablesRowDeleting = ((ClassVariableRowChangeEventHandler)(global::System.Delegate.Remove(this.classVariablesRowDeleting, handler)));
            }
            
            public void AddClassVariableRow(SignatureDataSet.ClassVariableRow row) {
                this.Rows.Add(row);
            }
            
            public SignatureDataSet.ClassVariableRow AddClassVariableRowWithValues(string classVariableName, string classVariableType, bool isArray, SignatureDataSet.ClassRow parentClassRow) {
                ClassVariableRow row = ((ClassVariableRow)(this.NewRow()));
                row.ItemArray = new object[] {
                        classVariableName,
                        classVariableType,
                        isArray,
                        parentClassRow[8]};
                this.Rows.Add(row);
                return row;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                SignatureDataSet.ClassVariableDataTable clone = ((ClassVariableDataTable)(base.Clone()));
                clone.InitClassVariableColumns();
                return clone;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClassVariableDataTable();
            }
            
            internal void InitClassVariableColumns() {
                this.classVariableNameColumn = base.Columns["ClassVariableName"];
                this.classVariableTypeColumn = base.Columns["ClassVariableType"];
                this.isArrayColumn = base.Columns["isArray"];
                this.idColumn = base.Columns["Classes_Id"];
            }
            
            private void CreateClassVariableColumns() {
                this.classVariableNameColumn = new global::System.Data.DataColumn("ClassVariableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.classVariableNameColumn);
                this.classVariableTypeColumn = new global::System.Data.DataColumn("ClassVariableType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.classVariableTypeColumn);
                this.isArrayColumn = new global::System.Data.DataColumn("isArray", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isArrayColumn);
                this.idColumn = new global::System.Data.DataColumn("Classes_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
            }
            
            public SignatureDataSet.ClassVariableRow NewClassVariableRow() {
                return ((ClassVariableRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClassVariableRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SignatureDataSet.ClassVariableRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.classVariablesRowChanged != null)) {
                    this.classVariablesRowChanged(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.classVariablesRowChanging != null)) {
                    this.classVariablesRowChanging(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.classVariablesRowDeleted != null)) {
                    this.classVariablesRowDeleted(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.classVariablesRowDeleting != null)) {
                    this.classVariablesRowDeleting(this, new ClassVariableRowChangeEvent(((ClassVariableRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveClassVariableRow(SignatureDataSet.ClassVariableRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ClassVariableRow : global::System.Data.DataRow {
            private ClassVariableDataTable classVariableTable;
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public string get_ClassVariableName() {
                try {
                    return ((string)(this[this.classVariableTable.get_ClassVariableNameColumn()]));
                } catch (global::System.InvalidCastException ex) {
                    throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void set_ClassVariableName(string value) {
                this[this.classVariableTable.get_ClassVariableNameColumn()] = value;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public string get_ClassVariableType() {
                try {
                    return ((string)(this[this.classVariableTable.get_ClassVariableTypeColumn()]));
                } catch (global::System.InvalidCastException ex) {
                    throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void set_ClassVariableType(string value) {
                this[this.classVariableTable.get_ClassVariableTypeColumn()] = value;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public bool get_isArray() {
                try {
                    return ((bool)(this[this.classVariableTable.get_isArrayColumn()]));
                } catch (global::System.InvalidCastException ex) {
                    throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", ex);
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void set_isArray(bool value) {
                this[this.classVariableTable.get_isArrayColumn()] = value;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.ClassRow get_ClassesRow() {
                return ((SignatureDataSet.ClassRow)(this.GetParentRow(this.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 982857311)])));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void set_ClassesRow(SignatureDataSet.ClassRow parentRow) {
                base.SetParentRow(((global::System.Data.DataRow)(parentRow)), base.Table.ParentRelations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1740885246)]);
            }
            
            internal ClassVariableRow(global::System.Data.DataRowBuilder builder) : 
                    base(builder) {
                this.classVariableTable = ((ClassVariableDataTable)(this.Table));
            }
            
            public bool IsClassVariableNameNull() {
                return this.IsNull(this.classVariableTable.get_ClassVariableNameColumn());
            }
            
            public void SetClassVariableNameNull() {
                this[this.classVariableTable.get_ClassVariableNameColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsClassVariableTypeNull() {
                return this.IsNull(this.classVariableTable.get_ClassVariableTypeColumn());
            }
            
            public void SetClassVariableTypeNull() {
                this[this.classVariableTable.get_ClassVariableTypeColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsArrayNull() {
                return this.IsNull(this.classVariableTable.get_isArrayColumn());
            }
            
            public void SetIsArrayNull() {
                this[this.classVariableTable.get_isArrayColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ClassVariableRowChangeEvent : global::System.EventArgs {
            private ClassVariableRow row;
            
            private global::System.Data.DataRowAction action;
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.ClassVariableRow get_Row() {
                return this.row;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::System.Data.DataRowAction get_Action() {
                return this.action;
            }
            
            public ClassVariableRowChangeEvent(SignatureDataSet.ClassVariableRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class GroupTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn eventNameColumn;
            
            private global::System.Data.DataColumn eventTypeColumn;
            
            private global::System.Data.DataColumn classIdColumn;
            
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowChanged;
            
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowChanging;
            
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowDeleted;
            
            private VBtoCSEventRowChangeEventHandler vbtoCsEventsRowDeleting;
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public int get_Count() {
                return this.Rows.Count;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn get_EventNameColumn() {
                return this.eventNameColumn;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn get_EventTypeColumn() {
                return this.eventTypeColumn;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            internal global::System.Data.DataColumn get_Classes_IdColumn() {
                return this.classIdColumn;
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public SignatureDataSet.EventRow get_Item(int index) {
                return ((SignatureDataSet.EventRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_VBtoCSEventsRowChanged(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowChanged = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_VBtoCSEventsRowChanged(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowChanged = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_VBtoCSEventsRowChanging(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowChanging = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_VBtoCSEventsRowChanging(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowChanging = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_VBtoCSEventsRowDeleted(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowDeleted = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_VBtoCSEventsRowDeleted(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowDeleted = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void add_VBtoCSEventsRowDeleting(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowDeleting = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Combine(this.vbtoCsEventsRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public void remove_VBtoCSEventsRowDeleting(VBtoCSEventRowChangeEventHandler handler) {
                this.vbtoCsEventsRowDeleting = ((VBtoCSEventRowChangeEventHandler)(global::System.Delegate.Remove(this.vbtoCsEventsRowDeleting, handler)));
            }
            
            public void AddVBtoCSEventRow(SignatureDataSet.EventRow row) {
                this.Rows.Add(row);
            }
            
            public SignatureDataSet.EventRow AddVBtoCSEventRowWithValues(string eventName, string eventType, SignatureDataSet.ClassRow parentClassRow) {
                EventRow row = ((EventRow)(this.NewRow()));
                row.ItemArray = new object[] {
                        eventName,
                        eventType,
                        parentClassRow[8]};
                this.Rows.Add(row);
                return row;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                SignatureDataSet.GroupTable clone = ((GroupTable)(base.Clone()));
                clone.InitVars();
                return clone;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupTable();
            }
        }
    }
}
#pragma warning restore 1591
