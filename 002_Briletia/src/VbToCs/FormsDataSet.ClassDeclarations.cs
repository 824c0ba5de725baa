/*
 * Defines the class-declarations table of the forms data set as a typed DataTable, together with
 * its typed row, its change-event argument, part of the class row, and the handler delegates for
 * this and the other tables. The table builds three columns (symbol name, symbol type and an
 * integer Id) and caches them in fields that the row accessors read; Clone re-reads those fields
 * by column name. A declaration row reaches its class row through the FK_ClassSymbols_Classes
 * relation, and a class row reaches its symbols row through SymbolsVariableClasses, so both
 * relations must already exist in the data set. Row changes and deletions raise the standard
 * DataTable events first and then typed events that carry the typed row and the action. Most
 * member bodies are wrapped in a profiling OnEntry/OnExit pair whose finally block runs even when
 * the body throws.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using XenoCode.Profiling;

namespace VbToCs
{
    public partial class FormsDataSet : DataSet
    {
        /// <summary>
        /// Typed table whose rows are ClassDeclarationsRow; implementing IEnumerable lets callers
        /// iterate the table itself instead of going through Rows.
        /// </summary>
        [DebuggerStepThrough]
        public class ClassDeclarationTable : DataTable, IEnumerable
        {

            /// <summary>
            /// Builds an empty table with its three columns, taking the table name from the decoder
            /// call rather than a literal. BeginInit and EndInit bracket column creation so the
            /// table finishes initializing only after every column is added.
            /// </summary>
            public ClassDeclarationTable()
            {
                this.TableName = Common.Lines.StringDecoder.Decode("", 339074163);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings, but no columns or rows, from an existing table.
            /// table.DataSet must not be null, because each comparison below reads a property from
            /// it.
            /// </summary>
            internal ClassDeclarationTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrides its data set's value; otherwise this table is left to inherit them
                // from whatever data set it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names, so two distinct CultureInfo objects
                // that are both "en-US" count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                // Prefix and minimum capacity are copied unconditionally, whatever the data set
                // holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Cached column objects, set by CreateColumns or InitializeColumns, so that row
            /// accessors avoid a lookup by name on every read or write.
            /// </summary>
            private DataColumn classSymbolNameColumn;

            private DataColumn classSymbolTypeColumn;

            private DataColumn classIdColumn;

            /// <summary>
            /// Backing delegates for the four typed events. Each stays null until a handler
            /// subscribes, which is why every On* override checks for null before invoking.
            /// </summary>
            private ClassDeclarationsRowChangeEventHandler classDeclarationsRowChangedHandler;

            private ClassDeclarationsRowChangeEventHandler classDeclarationsRowChangingHandler;

            private ClassDeclarationsRowChangeEventHandler classDeclarationsRowDeletedHandler;

            private ClassDeclarationsRowChangeEventHandler classDeclarationsRowDeletingHandler;

            /// <summary>
            /// Count is read by casting Rows to InternalDataCollectionBase, the base class of
            /// DataRowCollection that exposes Count.
            /// </summary>
            public int Count { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4283); try { return ((InternalDataCollectionBase)(object)this.Rows).Count; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            internal DataColumn ClassSymbolNameColumn { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4284); try { return this.classSymbolNameColumn; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            internal DataColumn ClassSymbolTypeColumn { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4285); try { return this.classSymbolTypeColumn; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            internal DataColumn ClassIDColumn { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4286); try { return this.classIdColumn; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            /// <summary>
            /// Returns the row at that position in Rows, cast to the typed row. The cast holds
            /// because NewRowFromBuilder makes every row of this table a ClassDeclarationsRow.
            /// </summary>
            public ClassDeclarationsRow this[int index] { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4287); try { return (ClassDeclarationsRow)(object)this.Rows[index]; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            /// <summary>
            /// Custom accessors store subscribers in the private delegate field instead of
            /// compiler-generated storage, so that OnRowChanged can invoke it directly.
            /// </summary>
            public event ClassDeclarationsRowChangeEventHandler ClassDeclarationsRowChanged {
                add { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4288); try { this.classDeclarationsRowChangedHandler += value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
                remove { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4289); try { this.classDeclarationsRowChangedHandler -= value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
            }

            public event ClassDeclarationsRowChangeEventHandler ClassDeclarationsRowChanging {
                add { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4290); try { this.classDeclarationsRowChangingHandler += value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
                remove { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4291); try { this.classDeclarationsRowChangingHandler -= value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
            }

            public event ClassDeclarationsRowChangeEventHandler ClassDeclarationsRowDeleted {
                add { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4292); try { this.classDeclarationsRowDeletedHandler += value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
                remove { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4293); try { this.classDeclarationsRowDeletedHandler -= value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
            }

            public event ClassDeclarationsRowChangeEventHandler ClassDeclarationsRowDeleting {
                add { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4294); try { this.classDeclarationsRowDeletingHandler += value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
                remove { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4295); try { this.classDeclarationsRowDeletingHandler -= value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } }
            }

            /// <summary>
            /// Adds a row that was created but not yet added. The row must come from this table,
            /// for example from NewClassDeclarationsRow, because ADO.NET rejects a row that belongs
            /// to a different table.
            /// </summary>
            public void AddClassDeclarationsRow(ClassDeclarationsRow row)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4298);
                    try
                    {
                        base.Rows.Add((DataRow)(object)row);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call and returns it, so the caller does not
            /// need to pair NewClassDeclarationsRow with AddClassDeclarationsRow.
            /// </summary>
            public ClassDeclarationsRow AddClassDeclarationsRowWithParent(string @__ClassSymbolName, string @__ClassSymbolType, ClassRow parentClassesRowByFK_ClassSymbols_Classes)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4299);
                    try
                    {
                        ClassDeclarationsRow rowBz = (ClassDeclarationsRow)(object)this.NewRow();
                        // Values must follow the column order fixed in CreateColumns: name, type,
                        // then Id. Id is taken from the parent's first column, so a parent whose
                        // column 0 holds 7, passed with "Foo" and "Integer", yields the row {Foo,
                        // Integer, 7}. A null parent throws NullReferenceException before any row
                        // is added.
                        object[] columnValuesArray = new object[] { @__ClassSymbolName, @__ClassSymbolType, parentClassesRowByFK_ClassSymbols_Classes[0] };
                        rowBz.ItemArray = columnValuesArray;
                        base.Rows.Add((DataRow)(object)rowBz);
                        return rowBz;
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Hands out the Rows enumerator, so each item it yields is a ClassDeclarationsRow,
            /// typed as object.
            /// </summary>
            virtual public IEnumerator GetEnumerator()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4300);
                    try
                    {
                        return ((InternalDataCollectionBase)(object)this.Rows).GetEnumerator();
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// base.Clone builds the new instance through CreateInstance and copies the schema into
            /// it. InitializeColumns then points the cached column fields at the clone's own
            /// columns, so its row accessors do not reach into the source table.
            /// </summary>
            public override DataTable Clone()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4301);
                    try
                    {
                        ClassDeclarationTable cln = (ClassDeclarationTable)(object)base.Clone();
                        cln.InitializeColumns();
                        return cln;
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// DataTable calls this whenever it needs a fresh instance, as in Clone, so that the
            /// copy is a ClassDeclarationTable and the cast in Clone succeeds.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4302);
                    try
                    {
                        ClassDeclarationTable t = new ClassDeclarationTable();
                        return t;
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Rebinds the cached fields by column name. The names must match those used in
            /// CreateColumns exactly; a name with no match leaves its field null, and the row
            /// accessors then fail on that column.
            /// </summary>
            internal void InitializeColumns()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4303);
                    try
                    {
                        this.classSymbolNameColumn = base.Columns["ClassSymbolName"];
                        this.classSymbolTypeColumn = base.Columns["ClassSymbolType"];
                        this.classIdColumn = base.Columns["Id"];
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Column order fixes ItemArray positions: 0 is ClassSymbolName, 1 is ClassSymbolType
            /// and 2 is Id, which AddClassDeclarationsRowWithParent relies on.
            /// </summary>
            private void CreateColumns()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4304);
                    try
                    {
                        this.classSymbolNameColumn = new DataColumn("ClassSymbolName", typeof(string), null, System.Data.MappingType.Element);
                        base.Columns.Add(this.classSymbolNameColumn);
                        this.classSymbolTypeColumn = new DataColumn("ClassSymbolType", typeof(string), null, System.Data.MappingType.Element);
                        base.Columns.Add(this.classSymbolTypeColumn);
                        // Id is an int column that holds the parent class key. It is mapped as
                        // Hidden rather than as an element, so XML output treats it differently
                        // from the two name columns.
                        this.classIdColumn = new DataColumn("Id", typeof(int), null, System.Data.MappingType.Hidden);
                        base.Columns.Add(this.classIdColumn);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Returns a detached row with this table's schema. It becomes part of the table only
            /// after AddClassDeclarationsRow.
            /// </summary>
            public ClassDeclarationsRow NewClassDeclarationsRow()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4305);
                    try
                    {
                        return (ClassDeclarationsRow)(object)this.NewRow();
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// DataTable calls this to build each row, so every row of this table is created as a
            /// ClassDeclarationsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4306);
                    try
                    {
                        return new ClassDeclarationsRow(builder);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Tells DataTable which row class it holds; DataTable uses this type when it creates
            /// typed row arrays, such as the one GetClassDeclarationsRows casts.
            /// </summary>
            protected override Type GetRowType()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4307);
                    try
                    {
                        return typeof(ClassDeclarationsRow);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Calls the base first, so standard RowChanged subscribers run before the typed
            /// handler, which then receives the same row and action wrapped in a typed argument.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4308);
                    try
                    {
                        base.OnRowChanged(e);
                        if ((this.classDeclarationsRowChangedHandler != null))
                        {
                            this.classDeclarationsRowChangedHandler(this, new ClassDeclarationsRowChangeEvent(((ClassDeclarationsRow)(object)(e.Row)), e.Action));
                        }
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Runs before the change is accepted. Base subscribers are notified first, and an
            /// exception thrown by the typed handler propagates to the code that made the change.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4309);
                    try
                    {
                        base.OnRowChanging(e);
                        if ((this.classDeclarationsRowChangingHandler != null))
                        {
                            this.classDeclarationsRowChangingHandler(this, new ClassDeclarationsRowChangeEvent(((ClassDeclarationsRow)(object)(e.Row)), e.Action));
                        }
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Same order as OnRowChanged: base RowDeleted subscribers first, then the typed
            /// deleted handler if one is attached.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4310);
                    try
                    {
                        base.OnRowDeleted(e);
                        if ((this.classDeclarationsRowDeletedHandler != null))
                        {
                            this.classDeclarationsRowDeletedHandler(this, new ClassDeclarationsRowChangeEvent(((ClassDeclarationsRow)(object)(e.Row)), e.Action));
                        }
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Raised before a deletion takes effect. Base subscribers run first, then the typed
            /// deleting handler.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4311);
                    try
                    {
                        base.OnRowDeleting(e);
                        if ((this.classDeclarationsRowDeletingHandler != null))
                        {
                            this.classDeclarationsRowDeletingHandler(this, new ClassDeclarationsRowChangeEvent(((ClassDeclarationsRow)(object)(e.Row)), e.Action));
                        }
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the table outright, unlike DataRow.Delete, which
            /// only marks it as deleted until changes are accepted.
            /// </summary>
            public void RemoveClassDeclarationsRow(ClassDeclarationsRow row)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4312);
                    try
                    {
                        base.Rows.Remove((DataRow)(object)row);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }
        }

        /// <summary>
        /// Typed row whose accessors reach columns through the cached fields of its owning
        /// ClassDeclarationTable.
        /// </summary>
        [DebuggerStepThrough]
        public class ClassDeclarationsRow : DataRow
        {
            /// <summary>
            /// Owning table, set once in the constructor and used by every column accessor.
            /// </summary>
            private ClassDeclarationTable classDeclarationsTable;

            /// <summary>
            /// Casting a DBNull value to string throws InvalidCastException, which the getter
            /// rethrows as StrongTypingException. Check IsClassSymbolNameNull before reading a
            /// value that may be unset.
            /// </summary>
            public string ClassSymbolName { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4313); try { try { return ((string)(this[this.classDeclarationsTable.ClassSymbolNameColumn])); } catch (System.InvalidCastException e) { throw new StrongTypingException("\'ClassDeclarations.ClassSymbolName\' column value is DBNull.", e); } } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } set { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4314); try { this[this.classDeclarationsTable.ClassSymbolNameColumn] = value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            /// <summary>
            /// Same pattern as ClassSymbolName, so check IsClassSymbolTypeNull first.
            /// </summary>
            public string ClassSymbolType { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4315); try { try { return ((string)(this[this.classDeclarationsTable.ClassSymbolTypeColumn])); } catch (System.InvalidCastException e) { throw new StrongTypingException("\'ClassDeclarations.ClassSymbolType\' column value is DBNull.", e); } } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } set { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4316); try { this[this.classDeclarationsTable.ClassSymbolTypeColumn] = value; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            /// <summary>
            /// Looks up the class row through the FK_ClassSymbols_Classes relation and yields null
            /// when no class row matches this Id. The setter uses SetParentRow, which copies the
            /// parent's key into this row's key column.
            /// </summary>
            public ClassRow ClassesRow { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4317); try { return (ClassRow)(object)base.GetParentRow(base.Table.ParentRelations["FK_ClassSymbols_Classes"]); } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } set { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4318); try { base.SetParentRow((DataRow)((ClassRow)(object)(value)), base.Table.ParentRelations["FK_ClassSymbols_Classes"]); } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            /// <summary>
            /// Reached only through NewRowFromBuilder. The cast of Table would fail for a row built
            /// by a table of any other type.
            /// </summary>
            internal ClassDeclarationsRow(DataRowBuilder rb) : 
                    base(rb)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4319);
                    try
                    {
                        this.classDeclarationsTable = (ClassDeclarationTable)(object)(this.Table);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// True when the name column holds DBNull, which is also the state in which the
            /// ClassSymbolName getter throws.
            /// </summary>
            public bool IsClassSymbolNameNull()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4320);
                    try
                    {
                        return this.IsNull(this.classDeclarationsTable.ClassSymbolNameColumn);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Stores DBNull in the name column, after which reading ClassSymbolName throws
            /// StrongTypingException until a value is set again.
            /// </summary>
            public void SetClassSymbolNameNull()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4321);
                    try
                    {
                        this[this.classDeclarationsTable.ClassSymbolNameColumn] = System.Convert.DBNull;
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// True when the type column holds DBNull.
            /// </summary>
            public bool IsClassSymbolTypeNull()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4322);
                    try
                    {
                        return this.IsNull(this.classDeclarationsTable.ClassSymbolTypeColumn);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Stores DBNull in the type column, so the ClassSymbolType getter throws until a value
            /// is set.
            /// </summary>
            public void SetClassSymbolTypeNull()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4323);
                    try
                    {
                        this[this.classDeclarationsTable.ClassSymbolTypeColumn] = System.Convert.DBNull;
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }
        }

        /// <summary>
        /// Event argument for the typed class-declaration events, holding the affected row and the
        /// DataRowAction taken from the underlying DataTable event.
        /// </summary>
        [DebuggerStepThrough]
        public class ClassDeclarationsRowChangeEvent : EventArgs
        {
            private ClassDeclarationsRow row;

            private DataRowAction action;

            public ClassDeclarationsRow Row { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4324); try { return this.row; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            public DataRowAction Action { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4325); try { return this.action; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            /// <summary>
            /// Stores both values as given, with no null check; the row and action cannot change
            /// after construction.
            /// </summary>
            public ClassDeclarationsRowChangeEvent(ClassDeclarationsRow row, DataRowAction action)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4326);
                    try
                    {
                        this.row = row;
                        this.action = action;
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }
        }

        public partial class ClassRow : DataRow
        {
            /// <summary>
            /// Parent symbols row, reached through the SymbolsVariableClasses relation, which must
            /// exist on the class table. The getter yields null when no parent matches, and the
            /// setter copies the parent's key into this row.
            /// </summary>
            public SymbolsRow SymbolsRow
            {
                get
                {
                    MethodDefine1.Null();
                    {
                        long tbgov = XenoCode.User.Profile.Profile.OnEntry(4276);
                        try
                        {
                            return (SymbolsRow)base.GetParentRow(base.Table.ParentRelations["SymbolsVariableClasses"]);
                        }
                        finally
                        {
                            XenoCode.User.Profile.Profile.OnExit(tbgov);
                        }
                    }
                }
                set
                {
                    MethodDefine1.Null();
                    {
                        long tbgov = XenoCode.User.Profile.Profile.OnEntry(4277);
                        try
                        {
                            base.SetParentRow((DataRow)((SymbolsRow)(value)), base.Table.ParentRelations["SymbolsVariableClasses"]);
                        }
                        finally
                        {
                            XenoCode.User.Profile.Profile.OnExit(tbgov);
                        }
                    }
                }
            }

            /// <summary>
            /// Caches the owning table as ClassDataTable, so this row must be created by a table of
            /// that type.
            /// </summary>
            internal ClassRow(DataRowBuilder rb) : 
                    base(rb)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4278);
                    try
                    {
                        this.classTable = (ClassDataTable)(object)(this.Table);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }

            /// <summary>
            /// Child declaration rows that point at this class through FK_ClassSymbols_Classes,
            /// returned as an empty array when there are none. The array cast works because the
            /// child table reports ClassDeclarationsRow as its row type.
            /// </summary>
            public ClassDeclarationsRow[] GetClassDeclarationsRows()
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4279);
                    try
                    {
                        return (ClassDeclarationsRow[])(object)this.GetChildRows(Table.ChildRelations["FK_ClassSymbols_Classes"]);
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }
        }

        /// <summary>
        /// Event argument for class-row events, carrying the affected ClassRow and its
        /// DataRowAction.
        /// </summary>
        [DebuggerStepThrough]
        public class ClassesRowChangeEvent : EventArgs
        {
            private ClassRow row;

            private DataRowAction action;

            public ClassRow Row { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4280); try { return this.row; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            public DataRowAction Action { get { MethodDefine1.Null(); { long tbgov = XenoCode.User.Profile.Profile.OnEntry(4281); try { return this.action; } finally { XenoCode.User.Profile.Profile.OnExit(tbgov); } } } }

            /// <summary>
            /// Stores the row and action as given; neither can change after construction.
            /// </summary>
            public ClassesRowChangeEvent(ClassRow row, DataRowAction action)
            {
                MethodDefine1.Null();
                {
                    long tbgov = XenoCode.User.Profile.Profile.OnEntry(4282);
                    try
                    {
                        this.row = row;
                        this.action = action;
                    }
                    finally
                    {
                        XenoCode.User.Profile.Profile.OnExit(tbgov);
                    }
                }
            }
        }

        /// <summary>
        /// Handler signature for class-row events: the sender is the raising table and the second
        /// argument carries the row and action.
        /// </summary>
        public delegate void ClassesRowChangeEventHandler(object sender, ClassesRowChangeEvent e);

        public delegate void ClassDeclarationsRowChangeEventHandler(object sender, ClassDeclarationsRowChangeEvent e);

        /// <summary>
        /// Handler signatures of the same shape for the other tables of the data set, each paired
        /// with its own row-change event argument.
        /// </summary>
        public delegate void SymbolsRowChangeEventHandler(object sender, SymbolRowChangeEvent e);

        public delegate void NamespaceRowChangeEventHandler(object sender, NamespaceRowChangeEvent e);

        public delegate void FileRowChangeEventHandler(object sender, FileRowChangeEvent e);

        public delegate void InsertionLinesRowChangeEventHandler(object sender, InsertionLinesRowChangeEvent e);

        public delegate void DeletionLinesRowChangeEventHandler(object sender, DeletionLinesRowChangeEvent e);

        public delegate void ControlInfoRowChangeEventHandler(object sender, ControlInfoRowChangeEvent e);

        public delegate void FormRowChangeEventHandler(object sender, FormRowChangeEvent e);

        public delegate void ControlRowChangeEventHandler(object sender, ControlsRowChangeEvent e);

        public delegate void FormsControlEventsRowChangeEventHandler(object sender, FormsControlEventsRowChangeEvent e);

        public delegate void ProceduresRowChangeEventHandler(object sender, ProceduresRowChangeEvent e);

        public delegate void LocalDeclarationRowChangeEventHandler(object sender, LocalDeclarationRowChangeEvent e);

        public delegate void WithStatementsRowChangeEventHandler(object sender, StatementRowChangeEvent e);
    }
}
