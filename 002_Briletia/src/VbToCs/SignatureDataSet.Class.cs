/*
 * Typed row, event-argument and method-table parts of a strongly typed DataSet holding classes
 * with their methods, variables and events. ClassRow reads and writes its flag columns through
 * column objects cached on its owning ClassDataTable. It reaches its project-file parent and its
 * children through relations looked up by name. MethodDataTable builds its columns once and caches
 * them in fields that InitColumns rebinds after cloning; it adds rows whose last value is copied
 * from a parent ClassRow. A flag column holding DBNull throws StrongTypingException when read, so
 * callers check the matching Is...Null method first.
 */
namespace VbToCs
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignatureDataSet : DataSet
    {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ClassRow : DataRow
        {
            /// <summary>
            /// Casts the stored value to bool. A DBNull value fails the cast and is rethrown as
            /// StrongTypingException with an empty message, so check IsModuleNull before reading.
            /// The setter writes through the row indexer, so the table's column-change events fire.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool IsModule
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.classTable.IsModuleColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("", e);
                    }
                }
                set
                {
                    this[this.classTable.IsModuleColumn] = value;
                }
            }

            /// <summary>
            /// Same cast-and-wrap pattern as IsModule on its own column; IsInModuleNull reports
            /// whether this getter would throw.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool IsInModule
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.classTable.IsInModuleColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("", e);
                    }
                }
                set
                {
                    this[this.classTable.IsInModuleColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern for the structure flag; pair reads with IsStructureNull.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool isStructure
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.classTable.isStructureColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("", e);
                    }
                }
                set
                {
                    this[this.classTable.isStructureColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern for the namespace flag; IsNamespaceNull guards the read.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool isNamespace
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.classTable.isNamespaceColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("", e);
                    }
                }
                set
                {
                    this[this.classTable.isNamespaceColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern for the interface flag; IsInterfaceNull guards the read.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool isInterface
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.classTable.isInterfaceColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("", e);
                    }
                }
                set
                {
                    this[this.classTable.isInterfaceColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern again; a row built without this value throws on read until the setter
            /// stores a bool.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool callsBaseConstructor
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.classTable.callsBaseConstructorColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("", e);
                    }
                }
                set
                {
                    this[this.classTable.callsBaseConstructorColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern; IsHasDefaultNamespaceNull tells whether this getter can be read.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool hasDefaultNamespace
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.classTable.hasDefaultNamespaceColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("", e);
                    }
                }
                set
                {
                    this[this.classTable.hasDefaultNamespaceColumn] = value;
                }
            }

            /// <summary>
            /// Follows the parent relation named ProjectFiles_Class on the owning table and casts
            /// the parent to ProjectFileRow. The setter re-links this row by copying the new
            /// parent's key values into its own columns.
            /// </summary>
            [DebuggerNonUserCode()]
            public ProjectFileRow ProjectFilesRow
            {
                get
                {
                    return ((ProjectFileRow)(this.GetParentRow(this.Table.ParentRelations["ProjectFiles_Class"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["ProjectFiles_Class"]);
                }
            }

            /// <summary>
            /// Runs when the owning table builds a row. Caching the typed table here lets every
            /// accessor above reach its column object without a name lookup.
            /// </summary>
            [DebuggerNonUserCode()]
            internal ClassRow(DataRowBuilder rowBuilder) :
                    base(rowBuilder)
            {
                this.classTable = ((ClassDataTable)(this.Table));
            }

            /// <summary>
            /// Checks ClassNameColumn for DBNull; SetNameNull writes DBNull to the same column.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool IsNameNull()
            {
                return this.IsNull(this.classTable.ClassNameColumn);
            }

            [DebuggerNonUserCode()]
            public void SetNameNull()
            {
                this[this.classTable.ClassNameColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Each Is...Null and Set...Null pair guards one flag. After Set writes Convert.DBNull,
            /// Is returns true and the matching bool getter throws StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode()]
            public bool IsModuleNull()
            {
                return this.IsNull(this.classTable.IsModuleColumn);
            }

            [DebuggerNonUserCode()]
            public void SetModuleNull()
            {
                this[this.classTable.IsModuleColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsInModuleNull()
            {
                return this.IsNull(this.classTable.IsInModuleColumn);
            }

            [DebuggerNonUserCode()]
            public void SetInModuleNull()
            {
                this[this.classTable.IsInModuleColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStructureNull()
            {
                return this.IsNull(this.classTable.isStructureColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStructureNull()
            {
                this[this.classTable.isStructureColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsNamespaceNull()
            {
                return this.IsNull(this.classTable.isNamespaceColumn);
            }

            [DebuggerNonUserCode()]
            public void SetNamespaceNull()
            {
                this[this.classTable.isNamespaceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsInterfaceNull()
            {
                return this.IsNull(this.classTable.isInterfaceColumn);
            }

            [DebuggerNonUserCode()]
            public void SetInterfaceNull()
            {
                this[this.classTable.isInterfaceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsCallsBaseConstructorNull()
            {
                return this.IsNull(this.classTable.callsBaseConstructorColumn);
            }

            [DebuggerNonUserCode()]
            public void SetCallsBaseConstructorNull()
            {
                this[this.classTable.callsBaseConstructorColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsHasDefaultNamespaceNull()
            {
                return this.IsNull(this.classTable.hasDefaultNamespaceColumn);
            }

            [DebuggerNonUserCode()]
            public void SetHasDefaultNamespaceNull()
            {
                this[this.classTable.hasDefaultNamespaceColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Children through the Class_Method relation. The result is an empty array when the
            /// class has none, and the cast needs the child table to produce MethodRow objects.
            /// </summary>
            [DebuggerNonUserCode()]
            public MethodRow[] GetMethodRows()
            {
                return ((MethodRow[])(this.GetChildRows(this.Table.ChildRelations["Class_Method"])));
            }

            /// <summary>
            /// Returns the ClassVariableRow children linked through the Class_ClassVariable
            /// relation.
            /// </summary>
            [DebuggerNonUserCode()]
            public ClassVariableRow[] GetFieldRows()
            {
                return ((ClassVariableRow[])(this.GetChildRows(this.Table.ChildRelations["Class_ClassVariable"])));
            }

            /// <summary>
            /// Event children come from the relation named Class_VBtoCSEvent, cast to EventRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public EventRow[] GetEventRows()
            {
                return ((EventRow[])(this.GetChildRows(this.Table.ChildRelations["Class_VBtoCSEvent"])));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [DebuggerStepThrough()]
        public class ClassRowChangeEvent : EventArgs
        {
            /// <summary>
            /// Both fields are set once by the constructor and exposed read-only, so a handler
            /// cannot swap the row or action it was given.
            /// </summary>
            private ClassRow row;
            private DataRowAction action;

            [DebuggerNonUserCode()]
            public ClassRow Row
            {
                get
                {
                    return this.row;
                }
            }

            [DebuggerNonUserCode()]
            public DataRowAction Action
            {
                get
                {
                    return this.action;
                }
            }

            [DebuggerNonUserCode()]
            public ClassRowChangeEvent(ClassRow row, DataRowAction action)
            {
                this.row = row;
                this.action = action;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [DebuggerStepThrough()]
        public partial class MethodDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Sets the table name and builds the columns between BeginInit and EndInit, so column
            /// setup completes as one initialization.
            /// </summary>
            internal MethodDataTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 0);
                this.BeginInit();
                this.InitMethodColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table, not its columns or rows.
            /// Case sensitivity, locale and namespace are copied only when they differ from the
            /// source's DataSet, so matching values stay inherited from the DataSet this table
            /// joins. A source with no DataSet throws NullReferenceException here.
            /// </summary>
            internal MethodDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string names.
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
            /// Column objects cached by InitColumns, so the accessor properties avoid name lookups.
            /// </summary>
            private DataColumn methodNameColumn;
            private DataColumn isMethodPropertyColumn;
            private DataColumn isGetPropertyColumn;
            private DataColumn isSetPropertyColumn;
            private DataColumn idColumn;
            private DataColumn classIdColumn;
            /// <summary>
            /// Backing delegates for the four Methods events; the custom add and remove accessors
            /// combine handlers into these fields or take them out.
            /// </summary>
            private MethodRowChangeEventHandler methodRowChanged;
            private MethodRowChangeEventHandler methodRowChanging;
            private MethodRowChangeEventHandler methodRowDeleted;
            private MethodRowChangeEventHandler methodRowDeleting;
            #region Properties
            /// <summary>
            /// Equals Rows.Count, which includes rows marked Deleted until changes are accepted.
            /// </summary>
            [DebuggerNonUserCode()]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn MethodNameColumn
            {
                get
                {
                    return this.methodNameColumn;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn IsMethodPropertyColumn
            {
                get
                {
                    return this.isMethodPropertyColumn;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn IsGetPropertyColumn
            {
                get
                {
                    return this.isGetPropertyColumn;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn IsSetPropertyColumn
            {
                get
                {
                    return this.isSetPropertyColumn;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn MethodIDColumn
            {
                get
                {
                    return this.idColumn;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn ClassIDColumn
            {
                get
                {
                    return this.classIdColumn;
                }
            }

            /// <summary>
            /// Zero-based position into Rows, cast to MethodRow; an index out of range throws
            /// IndexOutOfRangeException.
            /// </summary>
            [DebuggerNonUserCode()]
            public MethodRow this[int index]
            {
                get
                {
                    return ((MethodRow)(this.Rows[index]));
                }
            }

            public event MethodRowChangeEventHandler MethodsRowChanged
            {
                add
                {
                    this.methodRowChanged += value;
                }
                remove
                {
                    this.methodRowChanged -= value;
                }
            }

            public event MethodRowChangeEventHandler MethodsRowChanging
            {
                add
                {
                    this.methodRowChanging += value;
                }
                remove
                {
                    this.methodRowChanging -= value;
                }
            }

            public event MethodRowChangeEventHandler MethodsRowDeleted
            {
                add
                {
                    this.methodRowDeleted += value;
                }
                remove
                {
                    this.methodRowDeleted -= value;
                }
            }

            public event MethodRowChangeEventHandler MethodsRowDeleting
            {
                add
                {
                    this.methodRowDeleting += value;
                }
                remove
                {
                    this.methodRowDeleting -= value;
                }
            }
            #endregion
            /// <summary>
            /// Adds a row created from this table. A row already in this table or owned by another
            /// one makes Rows.Add throw ArgumentException.
            /// </summary>
            [DebuggerNonUserCode()]
            public void AddMethodRow(MethodRow row)
            {
                this.Rows.Add(row);
            }
            [DebuggerNonUserCode()]
            public MethodRow AddNewMethodRow(string methodName, bool isMethodProperty, bool isGetProperty, bool isSetProperty, ClassRow parentClassRow)
            {
                MethodRow parenit;
                parenit = ((MethodRow)(this.NewRow()));
                // Values go in column order: name, the three flags, null at position 4 so that
                // column takes its default, and whatever parentClassRow holds at index 8. For
                // ("Run", false, true, false, c) with c[8] = 3, the row becomes {Run, false, true,
                // false, default, 3}.
                parenit.ItemArray = new object[] {
                        methodName,
                        isMethodProperty,
                        isGetProperty,
                        isSetProperty,
                        null,
                        parentClassRow[8]};
                // Adding runs constraint checks and row-change events; if one throws, the row
                // stays out of the table and the exception propagates.
                this.Rows.Add(parenit);
                return parenit;
            }

            /// <summary>
            /// Enumerates Rows directly, so a foreach over the table yields its MethodRow objects
            /// typed as object.
            /// </summary>
            [DebuggerNonUserCode()]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema. InitColumns
            /// then points the cached column fields at the clone's own columns, not this table's.
            /// </summary>
            [DebuggerNonUserCode()]
            public override DataTable Clone()
            {
                MethodDataTable cln;
                cln = ((MethodDataTable)(base.Clone()));
                cln.InitColumns();
                return cln;
            }

            /// <summary>
            /// Lets DataTable's copy operations produce a MethodDataTable rather than a plain
            /// DataTable.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance()
            {
                return new MethodDataTable();
            }

            /// <summary>
            /// Looks each cached column up by decoded name. A name not found leaves that field
            /// null, and its accessor property then returns null.
            /// </summary>
            [DebuggerNonUserCode()]
            internal void InitColumns()
            {
                this.methodNameColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 2006703322))];
                this.isMethodPropertyColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 1775217823))];
                this.isGetPropertyColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 215440553))];
                this.isSetPropertyColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 49772268))];
                this.idColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 140504807))];
                this.classIdColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("", 248225230))];
            }
        }
    }
}
