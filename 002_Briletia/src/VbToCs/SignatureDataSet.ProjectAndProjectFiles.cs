/*
 * Defines strongly typed ADO.NET tables and rows for projects and their files. The project table
 * has a single hidden auto-increment integer key. The files table holds a string, a boolean, its
 * own hidden auto-increment key and a hidden integer copied from the parent project's first
 * column. Each table builds its columns in the parameterless constructor; Clone goes through
 * CreateInstance and then InitializeColumns, which looks the column fields up again by name on the
 * copy. Row events pass through the DataTable overrides, which call the base first and then invoke
 * the matching typed handler with a typed event-args object. Nearly every member body sits between
 * a profiling OnEntry call with its own integer id and an OnExit call given the long token OnEntry
 * returned.
 */
namespace VbToCs {
    using System;

    public partial class SignatureDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Always returns false and has no other effect than the profiling calls. The fourteen
        /// QueryPlaceholder methods differ only in the id passed to OnEntry, which rises by one
        /// from 4350 here to 4363 in QueryPlaceholder14.
        /// </summary>
        private bool QueryPlaceholder01() {
            // MethodDefine1.Null() opens every instrumented body in this file, before OnEntry is
            // called; keep that order when adding members so they match the rest.
            XenoCode.Profiling.MethodDefine1.Null();
            // The long returned by OnEntry is held in s and passed unchanged to OnExit; the
            // argument is a per-member id that no other member here reuses.
            long s = XenoCode.User.Profile.Profile.OnEntry(4350);
            // The result is a constant, so callers can never see true from this method.
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        /// <summary>
        /// Same shape as QueryPlaceholder01, with id 4351.
        /// </summary>
        private bool QueryPlaceholder02() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4351);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder03() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4352);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder04() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4353);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder05() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4354);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder06() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4355);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder07() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4356);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder08() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4357);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder09() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4358);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder10() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4359);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder11() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4360);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder12() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4361);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        private bool QueryPlaceholder13() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4362);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        /// <summary>
        /// Last of the fourteen placeholders, id 4363; the next id, 4364, belongs to
        /// HandleCollectionChanged.
        /// </summary>
        private bool QueryPlaceholder14() {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4363);
            bool t = false;
            XenoCode.User.Profile.Profile.OnExit(s);
            return t;
        }

        /// <summary>
        /// Has the CollectionChangeEventHandler signature, so it can be subscribed to a
        /// collection's CollectionChanged event.
        /// </summary>
        private void HandleCollectionChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            XenoCode.Profiling.MethodDefine1.Null();
            long s = XenoCode.User.Profile.Profile.OnEntry(4364);
            // Only Remove actions are acted on; Add and Refresh pass through without touching the
            // dataset.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                // After a removal, InitializeRelationsAndTables is run again on this dataset.
                this.InitializeRelationsAndTables();
                XenoCode.User.Profile.Profile.OnExit(s);
            }
        }
        
        /// <summary>
        /// Typed table of project rows with one column, an auto-increment integer primary key. Its
        /// rows are ProjectRow objects, it can be enumerated directly, and it raises typed row
        /// events. DebuggerStepThrough makes the debugger step over its members instead of into
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ProjectTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Creates an empty, fully built table. BeginInit and EndInit bracket BuildIdColumn so
            /// the column, the primary-key constraint and the column flags are set up as one
            /// initialization batch. The name comes from the string decoder.
            /// </summary>
            internal ProjectTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 0);
                this.BeginInit();
                this.BuildIdColumn();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from another table but no columns, rows or constraints,
            /// and it leaves idColumn null. The source table must belong to a DataSet, because
            /// table.DataSet is dereferenced in the comparisons below.
            /// </summary>
            internal ProjectTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only when the source differs from
                // its DataSet. When they match, the new table keeps inheriting them from whatever
                // DataSet it joins, instead of pinning an explicit value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, so two distinct CultureInfo objects
                // for the same culture, e.g. both "en-US", count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they differ from the
                // DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            
            /// <summary>
            /// The key column. BuildIdColumn sets it on a new table and InitializeColumns sets it
            /// on a clone; the copy constructor leaves it null.
            /// </summary>
            private global::System.Data.DataColumn idColumn;

            /// <summary>
            /// Backing delegates for the four typed events. Each stays null until something
            /// subscribes, and the On... overrides check for null before invoking.
            /// </summary>
            private SignatureDataSet.ProjectRowChangeEventHandler projectRowChangedHandler;

            private SignatureDataSet.ProjectRowChangeEventHandler projectRowChangingHandler;

            private SignatureDataSet.ProjectRowChangeEventHandler projectRowDeletedHandler;

            private SignatureDataSet.ProjectRowChangeEventHandler projectRowDeletingHandler;

            /// <summary>
            /// Same as Rows.Count, so it includes rows marked Deleted that are not yet accepted.
            /// Detached rows from NewProjectRow are not counted until they are added.
            /// </summary>
            public int Count
            {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4365);
                    int t = base.Rows.Count;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }

            /// <summary>
            /// Exposes the key column field as is, so it is null for a table made by the copy
            /// constructor until InitializeColumns runs.
            /// </summary>
            internal global::System.Data.DataColumn ProjectIDColumn
            {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4366);
                    global::System.Data.DataColumn t = this.idColumn;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }

            /// <summary>
            /// Positional access that casts to ProjectRow. The index must lie in 0..Count-1, or the
            /// Rows collection throws. The cast holds because NewRowFromBuilder creates every row
            /// as a ProjectRow.
            /// </summary>
            public SignatureDataSet.ProjectRow this[int index]
            {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4367);
                    SignatureDataSet.ProjectRow t = ((SignatureDataSet.ProjectRow)(this.Rows[index]));
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            /// <summary>
            /// Custom accessors store subscribers in projectRowChangedHandler rather than in a
            /// compiler-generated field.
            /// </summary>
            public event SignatureDataSet.ProjectRowChangeEventHandler ProjectRowChanged
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4368);
                    // Combine with a null field yields just the new delegate, so the first
                    // subscription needs no special case.
                    this.projectRowChangedHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Combine(this.projectRowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4369);
                    // Removing the only subscriber sets the field back to null, which switches off
                    // the typed call in OnRowChanged. Removing a delegate that was never added
                    // leaves the field unchanged.
                    this.projectRowChangedHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Remove(this.projectRowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Backs the typed RowChanging notification; accessors follow the same Combine and
            /// Remove pattern as ProjectRowChanged.
            /// </summary>
            public event SignatureDataSet.ProjectRowChangeEventHandler ProjectRowChanging
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4370);
                    this.projectRowChangingHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Combine(this.projectRowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4371);
                    this.projectRowChangingHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Remove(this.projectRowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Backs the typed RowDeleted notification raised from OnRowDeleted.
            /// </summary>
            public event SignatureDataSet.ProjectRowChangeEventHandler ProjectRowDeleted
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4372);
                    this.projectRowDeletedHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Combine(this.projectRowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4373);
                    this.projectRowDeletedHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Remove(this.projectRowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Backs the typed RowDeleting notification raised from OnRowDeleting.
            /// </summary>
            public event SignatureDataSet.ProjectRowChangeEventHandler ProjectRowDeleting
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4374);
                    this.projectRowDeletingHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Combine(this.projectRowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4375);
                    this.projectRowDeletingHandler = ((SignatureDataSet.ProjectRowChangeEventHandler)(global::System.Delegate.Remove(this.projectRowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Adds a row from NewProjectRow. ADO.NET rejects a row that belongs to another table
            /// or is already in this one, so the same row cannot be added twice.
            /// </summary>
            public void AddRow(SignatureDataSet.ProjectRow row)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4378);
                this.Rows.Add(row);
                XenoCode.User.Profile.Profile.OnExit(s);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call and returns it attached to the table.
            /// </summary>
            public SignatureDataSet.ProjectRow AddNewRow()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureDataSet.ProjectRow row;
                long s = XenoCode.User.Profile.Profile.OnEntry(4379);
                row = ((SignatureDataSet.ProjectRow)(this.NewRow()));
                // The array has one element because the table has one column. The null means no
                // value is given, so the auto-increment key keeps the value the table generates.
                // With the default seed 0 and step 1, rows added to an empty table get ids 0, 1, 2
                // and so on.
                row.ItemArray = new object[] {
                        null};
                this.Rows.Add(row);
                SignatureDataSet.ProjectRow t = row;
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Enumerates the Rows collection, yielding each ProjectRow typed as object. Adding or
            /// removing rows while enumerating makes the enumerator throw.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4380);
                global::System.Collections.IEnumerator t = this.Rows.GetEnumerator();
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }
            
            /// <summary>
            /// Copies the schema without the data. base.Clone creates the copy through
            /// CreateInstance, so it comes back as a ProjectTable and the cast holds.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureDataSet.ProjectTable clone;
                long s = XenoCode.User.Profile.Profile.OnEntry(4381);
                clone = ((SignatureDataSet.ProjectTable)(base.Clone()));
                // Points the clone's idColumn at the column found by name in the clone's own
                // Columns, so the field refers to the copy's column rather than to any other
                // column object.
                clone.InitializeColumns();
                SignatureDataSet.ProjectTable t = clone;
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Used by DataTable's own copying methods, such as Clone, to make an instance of this
            /// subclass. The returned table already has its key column built by the parameterless
            /// constructor.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4382);
                SignatureDataSet.ProjectTable t = new SignatureDataSet.ProjectTable();
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }
            
            /// <summary>
            /// Looks up the key column by name instead of building it. The column indexer returns
            /// null for an unknown name, so idColumn ends up null unless the decoded name equals
            /// the one BuildIdColumn gave the column.
            /// </summary>
            internal void InitializeColumns()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4383);
                // string.Intern returns one shared instance for equal decoded text, so repeated
                // lookups reuse the same string object.
                this.idColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("f9de2d5c11821806", 1575630961))];
                XenoCode.User.Profile.Profile.OnExit(s);
            }

            /// <summary>
            /// Builds the only column of the table. It must be added to Columns before the
            /// constraint below is created on it, because a constraint can only cover columns
            /// already in the table.
            /// </summary>
            private void BuildIdColumn()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4384);
                // Integer column with Hidden mapping, which keeps it out of the ordinary element
                // and attribute XML mapping. It has no default value.
                this.idColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("f9de2d5c11821806", 285217040)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
                // The true argument makes this unique constraint the table's primary key, so
                // Rows.Find can look a project up by its id.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(string.Intern(Common.Lines.StringDecoder.Decode("Constraint1", 80447357)), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                // The key is generated on insert, rejects DBNull and is unique. This is why
                // AddNewRow can pass null for it and still get a valid id.
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                XenoCode.User.Profile.Profile.OnExit(s);
            }
            
            /// <summary>
            /// Returns a detached row of the typed class. It is not in Rows and not counted by
            /// Count until AddRow adds it.
            /// </summary>
            public SignatureDataSet.ProjectRow NewProjectRow()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4385);
                SignatureDataSet.ProjectRow t = ((SignatureDataSet.ProjectRow)(this.NewRow()));
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Factory DataTable calls for every row it creates. Because it always returns
            /// ProjectRow, the casts to ProjectRow elsewhere in this table succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4386);
                SignatureDataSet.ProjectRow t = new SignatureDataSet.ProjectRow(builder);
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Reports ProjectRow as the row type, so arrays DataTable builds for this table's rows
            /// are ProjectRow arrays rather than plain DataRow arrays.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4387);
                global::System.Type t = typeof(SignatureDataSet.ProjectRow);
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// The base call runs first, so standard RowChanged subscribers see the change before
            /// the typed handler. The typed handler gets the row cast to ProjectRow together with
            /// the original DataRowAction.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4388);
                base.OnRowChanged(e);
                if ((this.projectRowChangedHandler != null))
                {
                    this.projectRowChangedHandler(this, new SignatureDataSet.ProjectRowChangeEvent(((SignatureDataSet.ProjectRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Runs before a change is committed. As with OnRowChanged, the standard event fires
            /// first, then the typed handler with the same row and action.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4389);
                base.OnRowChanging(e);
                if ((this.projectRowChangingHandler != null))
                {
                    this.projectRowChangingHandler(this, new SignatureDataSet.ProjectRowChangeEvent(((SignatureDataSet.ProjectRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted. The row passed along is already in the Deleted
            /// state, so its current values can no longer be read.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4390);
                base.OnRowDeleted(e);
                if ((this.projectRowDeletedHandler != null))
                {
                    this.projectRowDeletedHandler(this, new SignatureDataSet.ProjectRowChangeEvent(((SignatureDataSet.ProjectRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Raised before a deletion takes effect, while the row's values are still readable by
            /// the typed handler.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4391);
                base.OnRowDeleting(e);
                if ((this.projectRowDeletingHandler != null))
                {
                    this.projectRowDeletingHandler(this, new SignatureDataSet.ProjectRowChangeEvent(((SignatureDataSet.ProjectRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts the change in one step. The row leaves the
            /// collection at once, rather than staying behind with a Deleted state to be applied
            /// later.
            /// </summary>
            public void DeleteRow(SignatureDataSet.ProjectRow row)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4392);
                this.Rows.Remove(row);
                XenoCode.User.Profile.Profile.OnExit(s);
            }
        }
        
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ProjectRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table as its typed class, cached once at construction.
            /// </summary>
            private SignatureDataSet.ProjectTable projectTable;

            /// <summary>
            /// Built through the table's NewRowFromBuilder. The cast of Table to ProjectTable
            /// requires the builder to belong to a ProjectTable; any other table type throws
            /// InvalidCastException here.
            /// </summary>
            internal ProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4393);
                this.projectTable = ((ProjectTable)(this.Table));
                XenoCode.User.Profile.Profile.OnExit(s);
            }

            /// <summary>
            /// Gets this project's file rows by following a child relation looked up by name in the
            /// table's ChildRelations. An empty array comes back when no child matches.
            /// </summary>
            public SignatureDataSet.ProjectFileRow[] GetProjectFilesRows() {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4394);
                // The cast to ProjectFileRow[] works because the child table's GetRowType makes
                // GetChildRows build its array with that element type. The relation name is
                // decoded and interned like the column names.
                SignatureDataSet.ProjectFileRow[] t = ((SignatureDataSet.ProjectFileRow[])(this.GetChildRows(this.Table.ChildRelations[string.Intern(Common.Lines.StringDecoder.Decode("ProjectProjectFiles", 1548475075))])));
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }
        }
        
        /// <summary>
        /// Row event argument class
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ProjectRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Both fields are set once in the constructor and are only read afterwards through Row
            /// and Action.
            /// </summary>
            private SignatureDataSet.ProjectRow currentRow;

            /// <summary>
            /// The DataRowAction from the originating DataRowChangeEventArgs, e.g. Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction currentAction;
            
            public SignatureDataSet.ProjectRow Row {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4395);
                    SignatureDataSet.ProjectRow t = this.currentRow;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4396);
                    global::System.Data.DataRowAction t = this.currentAction;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }

            /// <summary>
            /// Stores the row and action as given, with no null check, so a null row is passed on
            /// to handlers unchanged.
            /// </summary>
            public ProjectRowChangeEvent(SignatureDataSet.ProjectRow row, global::System.Data.DataRowAction action) {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4397);
                this.currentRow = row;
                this.currentAction = action;
                XenoCode.User.Profile.Profile.OnExit(s);
            }
        }
        
        /// <summary>
        /// Typed table of project file rows with four columns, in this order: a string, a boolean,
        /// an auto-increment integer primary key and an integer holding the parent project's key.
        /// Its rows are ProjectFileRow objects, and its typed row events carry
        /// ProjectRowChangeEvent2 arguments.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class ProjectFilesTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Creates an empty table and builds all four columns and the primary key inside one
            /// BeginInit/EndInit batch.
            /// </summary>
            internal ProjectFilesTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 0);
                this.BeginInit();
                this.BuildColumns();
                this.EndInit();
            }
            
            /// <summary>
            /// Same copy rules as ProjectTable's copy constructor: CaseSensitive, Locale and
            /// Namespace are set only when they differ from the source's DataSet, which must not be
            /// null. No columns are copied, and all four column fields stay null.
            /// </summary>
            internal ProjectFilesTable(global::System.Data.DataTable table) {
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
            /// String column at position 0, exposed through ProjectFileNameColumn.
            /// </summary>
            private global::System.Data.DataColumn nameColumn;
            
            /// <summary>
            /// Boolean column at position 1, exposed through the property hasDeclareColumn.
            /// </summary>
            private global::System.Data.DataColumn enabledColumn;
            
            /// <summary>
            /// Auto-increment primary key at position 2, exposed through FileIDColumn.
            /// </summary>
            private global::System.Data.DataColumn idColumn;
            
            /// <summary>
            /// Integer at position 3 that AddProjectFilesRow fills from the parent project row's
            /// first column. BuildColumns puts no constraint on it.
            /// </summary>
            private global::System.Data.DataColumn projectIdColumn;

            /// <summary>
            /// Backing delegates for the four typed file-row events; each is null while it has no
            /// subscribers.
            /// </summary>
            private SignatureDataSet.ProjectFilesRowChangeEventHandler projectFilesRowChangedHandler;
            
            private SignatureDataSet.ProjectFilesRowChangeEventHandler projectFilesRowChangingHandler;
            
            private SignatureDataSet.ProjectFilesRowChangeEventHandler projectFilesRowDeletedHandler;
            
            private SignatureDataSet.ProjectFilesRowChangeEventHandler projectFilesRowDeletingHandler;
            
            /// <summary>
            /// Same as Rows.Count, including rows marked Deleted but not yet accepted.
            /// </summary>
            public int Count {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4398);
                    int t = base.Rows.Count;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            /// <summary>
            /// Returns the string column field; null on a table made by the copy constructor until
            /// InitializeColumns runs.
            /// </summary>
            internal global::System.Data.DataColumn ProjectFileNameColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4399);
                    global::System.Data.DataColumn t = this.nameColumn;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            /// <summary>
            /// Returns enabledColumn, the boolean column at position 1.
            /// </summary>
            internal global::System.Data.DataColumn hasDeclareColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4400);
                    global::System.Data.DataColumn t = this.enabledColumn;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            /// <summary>
            /// Returns the key column field.
            /// </summary>
            internal global::System.Data.DataColumn FileIDColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4401);
                    global::System.Data.DataColumn t = this.idColumn;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            /// <summary>
            /// Returns the column that holds the parent project's key.
            /// </summary>
            internal global::System.Data.DataColumn ProjectIDColumn {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4402);
                    global::System.Data.DataColumn t = this.projectIdColumn;
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            /// <summary>
            /// Positional access cast to ProjectFileRow; the index must lie in 0..Count-1.
            /// </summary>
            public SignatureDataSet.ProjectFileRow this[int index] {
                get {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4403);
                    SignatureDataSet.ProjectFileRow t = ((SignatureDataSet.ProjectFileRow)(this.Rows[index]));
                    XenoCode.User.Profile.Profile.OnExit(s);
                    return t;
                }
            }
            
            /// <summary>
            /// Accessors combine into and remove from projectFilesRowChangedHandler. The field
            /// returns to null when its last subscriber is removed.
            /// </summary>
            public event SignatureDataSet.ProjectFilesRowChangeEventHandler ProjectFilesRowChanged
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4404);
                    this.projectFilesRowChangedHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Combine(this.projectFilesRowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4405);
                    this.projectFilesRowChangedHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Remove(this.projectFilesRowChangedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Same pattern for the typed RowChanging notification.
            /// </summary>
            public event SignatureDataSet.ProjectFilesRowChangeEventHandler ProjectFilesRowChanging
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4406);
                    this.projectFilesRowChangingHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Combine(this.projectFilesRowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4407);
                    this.projectFilesRowChangingHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Remove(this.projectFilesRowChangingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Same pattern for the typed RowDeleted notification.
            /// </summary>
            public event SignatureDataSet.ProjectFilesRowChangeEventHandler ProjectFilesRowDeleted
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4408);
                    this.projectFilesRowDeletedHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Combine(this.projectFilesRowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4409);
                    this.projectFilesRowDeletedHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Remove(this.projectFilesRowDeletedHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Same pattern for the typed RowDeleting notification.
            /// </summary>
            public event SignatureDataSet.ProjectFilesRowChangeEventHandler ProjectFilesRowDeleting
            {
                add {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4410);
                    this.projectFilesRowDeletingHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Combine(this.projectFilesRowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
                remove {
                    XenoCode.Profiling.MethodDefine1.Null();
                    long s = XenoCode.User.Profile.Profile.OnEntry(4411);
                    this.projectFilesRowDeletingHandler = ((SignatureDataSet.ProjectFilesRowChangeEventHandler)(global::System.Delegate.Remove(this.projectFilesRowDeletingHandler, value)));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Adds a detached row made by NewProjectFilesRow. Rows from other tables, or rows
            /// already in this table, are rejected.
            /// </summary>
            public void AddRow(SignatureDataSet.ProjectFileRow row)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4414);
                this.Rows.Add(row);
                XenoCode.User.Profile.Profile.OnExit(s);
            }

            /// <summary>
            /// Creates and adds a file row under a project. The parent row must not be null: it is
            /// indexed before the row is added, so a null parent throws, and the new row stays
            /// detached and is dropped.
            /// </summary>
            public SignatureDataSet.ProjectFileRow AddProjectFilesRow(string name, bool enabled, SignatureDataSet.ProjectRow parentProjectRow) {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureDataSet.ProjectFileRow row;
                object[] values;
                long s = XenoCode.User.Profile.Profile.OnEntry(4415);
                row = ((SignatureDataSet.ProjectFileRow)(this.NewRow()));
                // Positions match the column order from BuildColumns. The null for the key lets
                // the auto-increment value stand, and parentProjectRow[0] reads the project
                // table's first column, its key. For example, a parent with key 3 gives a row
                // whose last column is 3 and whose own key is the table's next generated value.
                values = new object[] {
                            name,
                            enabled,
                            null,
                            parentProjectRow[0]};
                row.ItemArray = values;
                this.Rows.Add(row);
                SignatureDataSet.ProjectFileRow t = row;
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Enumerates Rows and yields each ProjectFileRow typed as object. The table must not
            /// change during enumeration.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4416);
                global::System.Collections.IEnumerator t = this.Rows.GetEnumerator();
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }
            
            /// <summary>
            /// Schema-only copy, built through CreateInstance and then rebound by name with
            /// InitializeColumns so all four fields point into the clone's own Columns.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                SignatureDataSet.ProjectFilesTable clone;
                long s = XenoCode.User.Profile.Profile.OnEntry(4417);
                clone = ((SignatureDataSet.ProjectFilesTable)(base.Clone()));
                clone.InitializeColumns();
                SignatureDataSet.ProjectFilesTable t = clone;
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Gives DataTable's copying methods a ProjectFilesTable with its columns already
            /// built.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4418);
                SignatureDataSet.ProjectFilesTable t = new SignatureDataSet.ProjectFilesTable();
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }
            
            /// <summary>
            /// Rebinds the four fields by column name after cloning. Each name that does not match
            /// a column leaves its field null instead of throwing, and a wrong field only fails
            /// later, where it is used.
            /// </summary>
            internal void InitializeColumns()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4419);
                this.nameColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("59989aa9c386e621", 294667943))];
                this.enabledColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("e5d06a7c65a7812f", 1008964282))];
                this.idColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("59989aa9c386e621", 674289030))];
                this.projectIdColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.Decode("f9de2d5c11821806", 1835888466))];
                XenoCode.User.Profile.Profile.OnExit(s);
            }

            /// <summary>
            /// Builds the four columns in a fixed order. AddProjectFilesRow fills rows by position
            /// through ItemArray, so reordering these additions, or inserting a column between
            /// them, would put values into the wrong columns.
            /// </summary>
            private void BuildColumns()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4420);
                // String column with Element mapping and no default value, so rows built without a
                // value hold DBNull here.
                this.nameColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("59989aa9c386e621", 683526967)), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.enabledColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("e5d06a7c65a7812f", 1784594465)), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.enabledColumn);
                // Integer key column with Hidden mapping, added third, at position 2.
                this.idColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("59989aa9c386e621", 1422888888)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.idColumn);
                // Integer column with Hidden mapping for the parent project's key, added last, at
                // position 3.
                this.projectIdColumn = new global::System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.Decode("f9de2d5c11821806", 548717788)), typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.projectIdColumn);
                // The true argument makes the key column at position 2 the table's primary key. It
                // must follow the column additions above, since the constraint refers to a column
                // already in the table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(string.Intern(Common.Lines.StringDecoder.Decode("Constraint1", 2112583217)), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                // The key is generated on insert and rejects DBNull, which is why
                // AddProjectFilesRow can pass null at position 2.
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                XenoCode.User.Profile.Profile.OnExit(s);
            }
            
            /// <summary>
            /// Returns a detached ProjectFileRow that is not part of Rows until AddRow adds it.
            /// </summary>
            public SignatureDataSet.ProjectFileRow NewProjectFilesRow()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4421);
                SignatureDataSet.ProjectFileRow t = ((SignatureDataSet.ProjectFileRow)(this.NewRow()));
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Creates every row of this table as a ProjectFileRow, which the casts in the indexer,
            /// the row helpers and the event overrides rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4422);
                SignatureDataSet.ProjectFileRow t = new SignatureDataSet.ProjectFileRow(builder);
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// Reports ProjectFileRow as the row type, so arrays of this table's rows, including
            /// the one GetProjectFilesRows returns, have that element type.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4423);
                global::System.Type t = typeof(SignatureDataSet.ProjectFileRow);
                XenoCode.User.Profile.Profile.OnExit(s);
                return t;
            }

            /// <summary>
            /// The base event fires first, then the typed handler with the row cast to
            /// ProjectFileRow and the original action wrapped in ProjectRowChangeEvent2.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4424);
                base.OnRowChanged(e);
                if ((this.projectFilesRowChangedHandler != null))
                {
                    this.projectFilesRowChangedHandler(this, new SignatureDataSet.ProjectRowChangeEvent2(((SignatureDataSet.ProjectFileRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Typed notification before a change is committed, raised after the standard
            /// RowChanging event.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4425);
                base.OnRowChanging(e);
                if ((this.projectFilesRowChangingHandler != null))
                {
                    this.projectFilesRowChangingHandler(this, new SignatureDataSet.ProjectRowChangeEvent2(((SignatureDataSet.ProjectFileRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Typed notification after a row is marked deleted; by then its current values can no
            /// longer be read.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4426);
                base.OnRowDeleted(e);
                if ((this.projectFilesRowDeletedHandler != null))
                {
                    this.projectFilesRowDeletedHandler(this, new SignatureDataSet.ProjectRowChangeEvent2(((SignatureDataSet.ProjectFileRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Typed notification before deletion, while the row's values are still readable.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4427);
                base.OnRowDeleting(e);
                if ((this.projectFilesRowDeletingHandler != null))
                {
                    this.projectFilesRowDeletingHandler(this, new SignatureDataSet.ProjectRowChangeEvent2(((SignatureDataSet.ProjectFileRow)(e.Row)), e.Action));
                    XenoCode.User.Profile.Profile.OnExit(s);
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts the change at once, so no Deleted row is
            /// left behind for a later update.
            /// </summary>
            public void DeleteRow(SignatureDataSet.ProjectFileRow row)
            {
                XenoCode.Profiling.MethodDefine1.Null();
                long s = XenoCode.User.Profile.Profile.OnEntry(4428);
                this.Rows.Remove(row);
                XenoCode.User.Profile.Profile.OnExit(s);
            }
        }
        
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class ProjectFileRow : global::System.Data.DataRow {

            /// <summary>
            /// Field typed as the owning ProjectFilesTable, parallel to ProjectRow's projectTable
            /// field, which ProjectRow fills from Table in its constructor.
            /// </summary>
            private SignatureDataSet.ProjectFilesTable projectFilesTable;
        }
    }
}
