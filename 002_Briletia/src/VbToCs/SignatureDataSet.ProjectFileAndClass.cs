/*
 * Defines part of a typed DataSet describing VB source: a ProjectFileRow with a file name, a
 * declare flag and links to its parent project row and child class rows, an event-args type
 * carrying such a row and its action, and a ClassDataTable with a string name column, eight bool
 * flag columns and two int id columns. The table builds its schema in the parameterless
 * constructor and caches each DataColumn in a field, and the row classes read and write values
 * through those cached columns. Rows are created through NewRowFromBuilder, so every row in the
 * table is a ClassRow, which lets the overridden change and delete callbacks cast e.Row and raise
 * typed events.
 */
namespace VbToCs
{
    using System;
    
    
    public partial class SignatureDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProjectFileRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reading goes through the table's cached column. A DBNull value fails the string cast
            /// with InvalidCastException, which is rethrown as StrongTypingException, so call
            /// IsProjectFileNameNull first when the value may be unset.
            /// </summary>
            public string ProjectFileName {
                get {
                    try {
                        return ((string)(this[this.projectFilesTable.ProjectFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in retrieving \'ProjectFileName\' from \'Classes\' table.", e);
                    }
                }
                set {
                    this[this.projectFilesTable.ProjectFileNameColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull value cannot be unboxed to bool, so this getter throws
            /// StrongTypingException unless IsHasDeclareNull was checked first.
            /// </summary>
            public bool hasDeclare {
                get {
                    try {
                        return ((bool)(this[this.projectFilesTable.hasDeclareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in retrieving \'hasDeclare\' from \'Classes\' table.", e);
                    }
                }
                set {
                    this[this.projectFilesTable.hasDeclareColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation named "Project_ProjectFiles". The getter yields null when the
            /// row has no matching parent, and the setter rewrites this row's foreign key values to
            /// point at the given parent.
            /// </summary>
            public ProjectRow ProjectRow {
                get {
                    return ((ProjectRow)(this.GetParentRow(this.Table.ParentRelations["Project_ProjectFiles"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Project_ProjectFiles"]);
                }
            }

            /// <summary>
            /// The DataTable's row factory calls this. It caches the owning table cast to
            /// ProjectFilesTable so the column accessors above can reach typed column properties,
            /// and the cast fails if the row belongs to any other table type.
            /// </summary>
            internal ProjectFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.projectFilesTable = ((ProjectFilesTable)(this.Table));
            }
            
            public bool IsProjectFileNameNull() {
                return this.IsNull(this.projectFilesTable.ProjectFileNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull rather than a C# null, which is how DataRow marks an absent value;
            /// afterwards IsProjectFileNameNull returns true.
            /// </summary>
            public void SetProjectFileNameNull() {
                this[this.projectFilesTable.ProjectFileNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHasDeclareNull() {
                return this.IsNull(this.projectFilesTable.hasDeclareColumn);
            }
            
            public void SetHasDeclareNull() {
                this[this.projectFilesTable.hasDeclareColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the children through the relation named "ProjectFiles_Class"; the array is
            /// empty when no class rows reference this file.
            /// </summary>
            public ClassRow[] GetClassRows() {
                return ((ClassRow[])(this.GetChildRows(this.Table.ChildRelations["ProjectFiles_Class"])));
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ProjectRowChangeEvent2 : global::System.EventArgs {
            /// <summary>
            /// Both values are captured at construction and exposed read-only, so handlers see
            /// exactly the row and action the table reported.
            /// </summary>
            private ProjectFileRow row;
            private global::System.Data.DataRowAction action;
            
            public ProjectFileRow Row {
                get {
                    return this.row;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
            
            public ProjectRowChangeEvent2(ProjectFileRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ClassDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Sets the table name, then builds the columns between BeginInit and EndInit so the
            /// schema changes are applied as one batch. CreateInstance relies on this constructor
            /// to produce a fully shaped empty table.
            /// </summary>
            internal ClassDataTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 0);
                this.BeginInit();
                this.InitializeSchema();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table, not its columns or rows.
            /// Case sensitivity, locale and namespace are set only when they differ from the owning
            /// DataSet's values, so when they are equal the table keeps inheriting them.
            /// table.DataSet must not be null, or the comparisons throw NullReferenceException.
            /// </summary>
            internal ClassDataTable(global::System.Data.DataTable table) {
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
            /// Cached column references. InitializeSchema sets each one for a new table, and
            /// InitializeColumns rebinds them by name for a clone.
            /// </summary>
            private global::System.Data.DataColumn classNameColumn;
            
            private global::System.Data.DataColumn declareColumnC;
            
            private global::System.Data.DataColumn declareColumnD;
            
            private global::System.Data.DataColumn declareColumnE;
            
            private global::System.Data.DataColumn declareColumnF;
            
            private global::System.Data.DataColumn declareColumnG;
            
            private global::System.Data.DataColumn declareColumnH;
            
            private global::System.Data.DataColumn declareColumnI;
            
            private global::System.Data.DataColumn idColumn;
            
            private global::System.Data.DataColumn projectIdColumn;
            
            private ClassRowChangeEventHandler classRowChangedHandler;
            
            private ClassRowChangeEventHandler classRowChangingHandler;
            
            private ClassRowChangeEventHandler classRowDeletedHandler;
            
            private ClassRowChangeEventHandler classRowDeletingHandler;

            /// <summary>
            /// Counts every row in the Rows collection, including rows marked Deleted that
            /// AcceptChanges has not yet removed.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn ClassNameColumn {
                get {
                    return this.classNameColumn;
                }
            }
            
            /// <summary>
            /// Each accessor returns the field with the matching suffix. IsModuleColumn gives the
            /// "hasGlobalEvents" column, IsInModuleColumn "hasDeclare", isStructureColumn "isEnum",
            /// isNamespaceColumn "isUDT", isInterfaceColumn "isStandardModule",
            /// callsBaseConstructorColumn "isAttributeDone" and hasDefaultNamespaceColumn
            /// "isStandardModuleDone", as assigned in InitializeSchema.
            /// </summary>
            internal global::System.Data.DataColumn IsModuleColumn {
                get {
                    return this.declareColumnC;
                }
            }
            
            internal global::System.Data.DataColumn IsInModuleColumn {
                get {
                    return this.declareColumnD;
                }
            }
            
            internal global::System.Data.DataColumn isStructureColumn {
                get {
                    return this.declareColumnE;
                }
            }
            
            internal global::System.Data.DataColumn isNamespaceColumn {
                get {
                    return this.declareColumnF;
                }
            }
            
            internal global::System.Data.DataColumn isInterfaceColumn {
                get {
                    return this.declareColumnG;
                }
            }

            internal global::System.Data.DataColumn callsBaseConstructorColumn {
                get {
                    return this.declareColumnH;
                }
            }

            internal global::System.Data.DataColumn hasDefaultNamespaceColumn {
                get {
                    return this.declareColumnI;
                }
            }
            
            internal global::System.Data.DataColumn ClassIDColumn {
                get {
                    return this.idColumn;
                }
            }
            
            internal global::System.Data.DataColumn FileIDColumn {
                get {
                    return this.projectIdColumn;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only ClassRow instances.
            /// </summary>
            public ClassRow this[int index] {
                get {
                    return ((ClassRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events keep their own delegate fields, so subscribing here does not
            /// touch the base RowChanged family of events; the overrides below fire both.
            /// </summary>
            public event ClassRowChangeEventHandler ClassesRowChanged {
                add {
                    this.classRowChangedHandler += value;
                }
                remove {
                    this.classRowChangedHandler -= value;
                }
            }
            
            public event ClassRowChangeEventHandler ClassesRowChanging {
                add {
                    this.classRowChangingHandler += value;
                }
                remove {
                    this.classRowChangingHandler -= value;
                }
            }
            
            public event ClassRowChangeEventHandler ClassesRowDeleted {
                add {
                    this.classRowDeletedHandler += value;
                }
                remove {
                    this.classRowDeletedHandler -= value;
                }
            }
            
            public event ClassRowChangeEventHandler ClassesRowDeleting {
                add {
                    this.classRowDeletingHandler += value;
                }
                remove {
                    this.classRowDeletingHandler -= value;
                }
            }

            public void AddClassRow(ClassRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills ItemArray in column order: ClassName, then the eight bool arguments in the
            /// order of InitializeSchema's bool columns, then null for ClassId so AutoIncrement
            /// assigns the next id, then the value at column index 2 of the given project file row
            /// for ProjectId. A null parent row throws NullReferenceException before anything is
            /// added. For example, with two rows already added and the default seed 0 and step 1,
            /// the new row gets ClassId 2.
            /// </summary>
            public ClassRow CreateClassRow(string ClassName, bool hasGlobalEvents, bool hasDeclare, bool isEnum, bool isUDT, bool isStandardModule, bool isAttributeDone, bool isStandardModuleDone, ProjectFileRow parentProjectFileRowByProjectsClasses) {
                ClassRow rowClassRow = ((ClassRow)(this.NewRow()));
                rowClassRow.ItemArray = new object[] {
                        ClassName,
                        hasGlobalEvents,
                        hasDeclare,
                        isEnum,
                        isUDT,
                        isStandardModule,
                        isAttributeDone,
                        isStandardModuleDone,
                        null,
                        parentProjectFileRowByProjectsClasses[2]};
                // Adding the row raises the Changing and Changed events with DataRowAction.Add,
                // and the unique ClassId constraint is checked at this point.
                this.Rows.Add(rowClassRow);
                return rowClassRow;
            }
            
            /// <summary>
            /// Enumerates the raw DataRowCollection, so items come back typed as object and must be
            /// cast to ClassRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a table made by CreateInstance. InitializeColumns
            /// then rebinds the cached fields by column name, so the clone's accessors return its
            /// own columns and not the original's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ClassDataTable cln = ((ClassDataTable)(base.Clone()));
                cln.InitializeColumns();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClassDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name. A name that is missing from the table leaves its field
            /// null, and the matching accessor then returns null.
            /// </summary>
            internal void InitializeColumns() {
                this.classNameColumn = base.Columns["ClassName"];
                this.declareColumnC = base.Columns["hasGlobalEvents"];
                this.declareColumnD = base.Columns["hasDeclare"];
                this.declareColumnE = base.Columns["isEnum"];
                this.declareColumnF = base.Columns["isUDT"];
                this.declareColumnG = base.Columns["isStandardModule"];
                this.declareColumnH = base.Columns["isAttributeDone"];
                this.declareColumnI = base.Columns["isStandardModuleDone"];
                this.idColumn = base.Columns["ClassId"];
                this.projectIdColumn = base.Columns["ProjectId"];
            }
            
            /// <summary>
            /// Columns are added in the order that CreateClassRow's ItemArray expects. The two int
            /// columns use MappingType.Hidden, so XML serialization does not write them as
            /// elements. The UniqueConstraint with isPrimaryKey true makes ClassId the primary key.
            /// AutoIncrement together with AllowDBNull false gives each added row a generated,
            /// non-null, distinct id.
            /// </summary>
            private void InitializeSchema() {
                this.classNameColumn = new global::System.Data.DataColumn("ClassName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.classNameColumn);
                this.declareColumnC = new global::System.Data.DataColumn("hasGlobalEvents", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.declareColumnC);
                this.declareColumnD = new global::System.Data.DataColumn("hasDeclare", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.declareColumnD);
                this.declareColumnE = new global::System.Data.DataColumn("isEnum", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.declareColumnE);
                this.declareColumnF = new global::System.Data.DataColumn("isUDT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.declareColumnF);
                this.declareColumnG = new global::System.Data.DataColumn("isStandardModule", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.declareColumnG);
                this.declareColumnH = new global::System.Data.DataColumn("isAttributeDone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.declareColumnH);
                this.declareColumnI = new global::System.Data.DataColumn("isStandardModuleDone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.declareColumnI);
                this.idColumn = new global::System.Data.DataColumn("ClassId", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
                this.projectIdColumn = new global::System.Data.DataColumn("ProjectId", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.projectIdColumn);
                base.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
            }
            
            public ClassRow NewClassRow() {
                return ((ClassRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding the row factory makes NewRow, and so NewClassRow and CreateClassRow,
            /// return ClassRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClassRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ClassRow);
            }
            
            /// <summary>
            /// Calls base first so the standard RowChanged event fires, then raises the typed event
            /// only when a handler is attached. The three overrides below follow the same order.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.classRowChangedHandler != null)) {
                    this.classRowChangedHandler(this, new ClassRowChangeEvent(((ClassRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.classRowChangingHandler != null)) {
                    this.classRowChangingHandler(this, new ClassRowChangeEvent(((ClassRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.classRowDeletedHandler != null)) {
                    this.classRowDeletedHandler(this, new ClassRowChangeEvent(((ClassRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.classRowDeletingHandler != null)) {
                    this.classRowDeletingHandler(this, new ClassRowChangeEvent(((ClassRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove acts like Delete followed by AcceptChanges, so the row leaves the
            /// collection at once and RejectChanges cannot restore it.
            /// </summary>
            public void RemoveClassRow(ClassRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class ClassRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table, through which ClassName reaches its cached column.
            /// </summary>
            private ClassDataTable classTable;
            
            /// <summary>
            /// The same null rule applies here: a DBNull in ClassName makes the getter throw
            /// StrongTypingException.
            /// </summary>
            public string ClassName {
                get {
                    try {
                        return ((string)(this[this.classTable.ClassNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in retrieving \'ClassName\' from \'Classes\' table.", e);
                    }
                }
                set {
                    this[this.classTable.ClassNameColumn] = value;
                }
            }
        }
    }
}
