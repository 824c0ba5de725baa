/*
 * Defines two typed tables, each with its own typed row class and event-argument class. One table
 * holds controls, keyed by an auto-increment control id and pointing to a form id; the other holds
 * control events, which point back to a control's id. Each table builds its columns in its
 * constructor and caches them in fields, and its rows read and write values through those fields.
 * New rows get their link value by copying index 1 of the parent row passed in. Each table raises
 * its own typed events after the standard DataTable event, and rows find related rows through
 * relations looked up by name in the DataSet.
 */
namespace VbToCs
{
	using System;
    using System.Data;
	using Common;

    public partial class FormsDataSet : DataSet
    {
        #region Nested type: ClientTable

        public partial class ClientTable : DataTable, System.Collections.IEnumerable
        {

            /// <summary>
            /// Column creation runs between BeginInit and EndInit, so the schema is added while the
            /// table is in initialization mode. Only this constructor builds the columns; the
            /// internal copy constructor never calls CreateColumns.
            /// </summary>
            public ClientTable()
            {
                this.TableName = Common.Lines.StringDecoder.Decode("", 579355795);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from an existing table, and builds no columns. It
            /// reads table.DataSet, so the source table must belong to a DataSet. Settings equal to
            /// the DataSet's are left alone, so they keep following the DataSet.
            /// </summary>
            internal ClientTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // The locales are compared by culture name, so two separate CultureInfo objects
                // for the same culture count as equal and nothing is copied.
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
            /// The accessors keep handlers in the field that OnRowDeleted reads. Removing the last
            /// handler leaves the field null, which OnRowDeleted checks before raising.
            /// </summary>
            public event ControlRowChangeEventHandler ControlsRowDeleted
            {
                add
                {
                    controlsRowDeleted = ((ControlRowChangeEventHandler)(Delegate.Combine(controlsRowDeleted, value)));
                }
                remove
                {
                    controlsRowDeleted = ((ControlRowChangeEventHandler)(Delegate.Remove(controlsRowDeleted, value)));
                }
            }

            public event ControlRowChangeEventHandler ControlsRowDeleting
            {
                add
                {
                    controlsRowDeleting = ((ControlRowChangeEventHandler)(Delegate.Combine(controlsRowDeleting, value)));
                }
                remove
                {
                    controlsRowDeleting = ((ControlRowChangeEventHandler)(Delegate.Remove(controlsRowDeleting, value)));
                }
            }

            /// <summary>
            /// The row must come from this table's NewRow or CreateControlsRow. Adding a row that
            /// already belongs to a table throws, and a duplicate control id breaks the unique
            /// constraint.
            /// </summary>
            public void AddControlsRow(ControlRow e)
            {
                Rows.Add(e);
            }

            /// <summary>
            /// Creates, fills and attaches a row in one call, unlike CreateControlsRow, which
            /// returns a detached row. The array order matches CreateColumns: name at 0, control id
            /// at 1, form id at 2.
            /// </summary>
            public ControlRow NewControlsRow(string formControlName, FormRow
                                FormsRowParent)
            {
                ControlRow row = null;
                row = ((ControlRow)(NewRow()));
                // The null at index 1 lets the auto-increment control id column supply its own
                // value. FormsRowParent[1] copies the parent row's value at index 1 into the form
                // id column.
                row.ItemArray = (new object[] { formControlName, null,
                FormsRowParent[1] });
                // The row is added right away, so the unique constraint is checked here and
                // RowChanging and RowChanged fire before the method returns.
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Enumerates the live Rows collection, so foreach over the table yields ControlRow
            /// objects typed as object.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone gets its new instance from CreateInstance, which is why the cast to
            /// ClientTable holds. InitializeColumns then points the cached column fields at the
            /// clone's own columns. Without it, the clone's rows would index with the original
            /// table's column objects.
            /// </summary>
            public override DataTable Clone()
            {
                ClientTable cln = null;
                cln = (ClientTable)(base.Clone());
                cln.InitializeColumns();
                return cln;
            }

            /// <summary>
            /// Clone and similar DataTable operations call this to get an instance of the typed
            /// table instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ClientTable();
            }

            /// <summary>
            /// Rebinds the cached column fields by looking up the same names that CreateColumns
            /// uses. The string indexer of DataColumnCollection returns null for a name that is not
            /// present, which would leave that field null.
            /// </summary>
            internal void InitializeColumns()
            {
                formControlNameColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"K039+96E89730B",
                                        885187091))];
                controlInfoIdColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"@117)B+%60=7", 1861800049))];
                formIdColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"529&-4b8=0c_f",
                                        143341961))];
            }

            /// <summary>
            /// The order of the Add calls fixes the ItemArray positions. NewControlsRow, and
            /// NewFormsControlEventsRow in the event table, depend on the control id being at index
            /// 1.
            /// </summary>
            private void CreateColumns()
            {
                formControlNameColumn = new DataColumn(string.Intern(Common.Lines.
                                        StringDecoder.
                                        Decode(@"K039+96E89730B",
                                        327521145))
                                    , typeof(string)
                                    , null
                                    , System.Data.MappingType.Element);
                base.Columns.Add(formControlNameColumn);
                controlInfoIdColumn = new DataColumn(string.Intern(Common.Lines.
                                        StringDecoder.
                                        Decode(@"@117)B+%60=7",
                                        706795161))
                                    , typeof(int)
                                    , null
                                    , System.Data.MappingType.Hidden);
                base.Columns.Add(controlInfoIdColumn);
                formIdColumn = new DataColumn(string.Intern(Common.Lines.
                                        StringDecoder.
                                        Decode(@"529&-4b8=0c_f",
                                        201978043))
                                    , typeof(int)
                                    , null
                                    , System.Data.MappingType.Hidden);
                base.Columns.Add(formIdColumn);
                // The final true makes the control id the primary key. Adding a second row with an
                // existing id throws ConstraintException.
                base.Constraints.Add(new System.Data.UniqueConstraint(
                                        string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"a09<SY42S1.~",
                                        1992320885)), new DataColumn[]
                                    {controlInfoIdColumn}, true));
                // With the default seed of 0 and step of 1, the first three rows added get ids 0,
                // 1 and 2. AllowDBNull false is always met because the auto-increment supplies a
                // value whenever none is given.
                controlInfoIdColumn.AutoIncrement = true;
                controlInfoIdColumn.AllowDBNull = false;
                controlInfoIdColumn.Unique = true;
            }

            /// <summary>
            /// Returns a detached row with default values. The caller fills it and then passes it
            /// to AddControlsRow.
            /// </summary>
            public ControlRow CreateControlsRow()
            {
                return ((ControlRow)(NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every new row, so every row in this table is a ControlRow.
            /// That is why the casts in the OnRow overrides and the indexer cannot fail for this
            /// table's rows.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder
                                        builder)
            {
                return new ControlRow(builder);
            }
            /// <summary>
            /// Tells DataTable which row type to use when it allocates row arrays, so arrays of
            /// these rows, such as GetChildRows results, can be cast to ControlRow[].
            /// </summary>
            protected override System.Type GetRowType()
            {
                return typeof(ControlRow);
            }

            /// <summary>
            /// The base call runs first, so the standard RowChanged event fires before the typed
            /// one. The typed event wraps the same row and action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((controlsRowChanged != null))
                {
                    controlsRowChanged(this, new ControlsRowChangeEvent(((ControlRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is committed. Like the base event, it passes the row and the
            /// pending action.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs
                                    e)
            {
                base.OnRowChanging(e);
                if ((controlsRowChanging != null))
                {
                    controlsRowChanging(this, new ControlsRowChangeEvent(((ControlRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// The row is already marked Deleted here, so a handler that reads its current values
            /// gets DeletedRowInaccessibleException.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((controlsRowDeleted != null))
                {
                    controlsRowDeleted(this, new ControlsRowChangeEvent(((ControlRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((controlsRowDeleting != null))
                {
                    controlsRowDeleting(this, new ControlsRowChangeEvent(((ControlRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the table entirely rather than just marking it
            /// Deleted, so no pending deletion is left in the table.
            /// </summary>
            public void RemoveControlsRow(ControlRow row)
            {
                Rows.Remove(row);
            }
        }

        #endregion

        #region Nested type: ControlRow

        [System.Diagnostics.DebuggerStepThrough()]
        public class ControlRow : DataRow
        {
            /// <summary>
            /// Holds the owning table, already cast, so property accessors can reach the typed
            /// column fields without casting Table each time.
            /// </summary>
            private ClientTable table;

            #region Properties

            /// <summary>
            /// A DBNull value fails the string cast, and the getter rethrows that as
            /// StrongTypingException with the cast error as inner exception. Call
            /// IsFormControlNameNull first when the column may be empty.
            /// </summary>
            public string FormControlName
            {
                get
                {
                    try
                    {
                        string rtnVal_String = ((string)(this[this.table.
                                            FormControlNameColumn]));
                        return rtnVal_String;
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException(string.
                                                Intern(Common.Lines.
                                                StringDecoder.
                                                Decode(@"N*@k+a<0m2Uho49p"
                                                , 1451645384)), e);
                    }
                }

                set
                {
                    this[this.table.FormControlNameColumn] = value;
                }
            }

            /// <summary>
            /// Looks up the relation by name in ParentRelations on every access. GetParentRow
            /// returns null when no parent row matches, and the setter copies the parent's key
            /// values into this row's linking columns.
            /// </summary>
            public FormRow FormsRow
            {
                get
                {
                    FormRow rtnVal_FormRow = ((FormRow)(this.GetParentRow(this.Table.
                                            ParentRelations[string.Intern(Common.Lines.
                                                StringDecoder.
                                                Decode(@"_39'c,9&)&j(z",
                                                    1128710082))])));
                    return rtnVal_FormRow;
                }

                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations[
                                            string.Intern(Common.Lines.
                                            StringDecoder.
                                            Decode(@"_39'c,9&)&j(z",
                                            219974146))]);
                }
            }

            #endregion

            /// <summary>
            /// Only NewRowFromBuilder in ClientTable calls this, so the cast of Table to
            /// ClientTable holds.
            /// </summary>
            internal ControlRow(DataRowBuilder b) : base(b)
            {
                this.table = ((ClientTable)(this.Table));
            }

            /// <summary>
            /// Returns true when the column holds DBNull, which is the case where the
            /// FormControlName getter would throw.
            /// </summary>
            public bool IsFormControlNameNull()
            {
                return this.IsNull(this.table.FormControlNameColumn);
            }

            public void SetFormControlNameNull()
            {
                this[this.table.FormControlNameColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Uses the named child relation to return the linked control-event rows, or an empty
            /// array when there are none. The array cast works because the child table's GetRowType
            /// makes DataTable allocate FormsControlEventsRow arrays.
            /// </summary>
            public FormsControlEventsRow[] GetFormsControlEventsRows()
            {
                return ((FormsControlEventsRow[])(this.GetChildRows(this.Table.
                                        ChildRelations[string.Intern(Common.Lines.
                                            StringDecoder.
                                            Decode(@"p,~itnzx.n4rz5",
                                            522614776))])));
            }
        }

        #endregion

        #region Nested type: ControlsRowChangeEvent

        [System.Diagnostics.DebuggerStepThrough()]
        public class ControlsRowChangeEvent : System.EventArgs
        {
            /// <summary>
            /// The row and action are set only in the constructor, so handlers see exactly what the
            /// raising table passed.
            /// </summary>
            private ControlRow eventRow;

            private DataRowAction eventAction;

            #region Properties

            public ControlRow Row
            {
                get
                {
                    ControlRow rtnVal_ControlRow = this.eventRow;
                    return rtnVal_ControlRow;
                }
            }

            public DataRowAction Action
            {
                get
                {
                    DataRowAction rtnVal_DataRowAction = this.eventAction;
                    return rtnVal_DataRowAction;
                }
            }
            #endregion

            public ControlsRowChangeEvent(ControlRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        #endregion

        #region Nested type: ContactTable2

        [System.Diagnostics.DebuggerStepThrough()]
        public class ContactTable2 : DataTable, System.Collections.IEnumerable
        {

            /// <summary>
            /// Follows the same pattern as ClientTable: the name is set, and the columns are
            /// created inside BeginInit and EndInit.
            /// </summary>
            public ContactTable2()
            {
                this.TableName = Common.Lines.StringDecoder.Decode("", 1135636484);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings only, and builds no columns. The source table must
            /// belong to a DataSet because its settings are compared with the DataSet's.
            /// </summary>
            internal ContactTable2(global::System.Data.DataTable table)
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
            /// Cached column objects set by CreateColumns, or by InitializeColumns after a clone.
            /// Row accessors index through them.
            /// </summary>
            private DataColumn formControlEventNameColumn;

            private DataColumn controlIdColumn;

            /// <summary>
            /// Backing fields for the four typed events. Each stays null while it has no
            /// subscribers, which the OnRow overrides check.
            /// </summary>
            private FormsControlEventsRowChangeEventHandler formControlEventsRowChanged;

            private FormsControlEventsRowChangeEventHandler formControlEventsRowChanging;

            private FormsControlEventsRowChangeEventHandler formControlEventsRowDeleted;

            private FormsControlEventsRowChangeEventHandler formControlEventsRowDeleting;

            #region Properties

            /// <summary>
            /// Reads Rows.Count on each call, so rows marked Deleted but not yet removed are still
            /// counted.
            /// </summary>
            public int Count
            {
                get
                {
                    int rtnVal_Integer;
                    rtnVal_Integer = this.Rows.Count;
                    return rtnVal_Integer;
                }
            }

            internal System.Data.DataColumn FormControlEventNameColumn
            {
                get
                {
                    return this.formControlEventNameColumn;
                }
            }

            internal System.Data.DataColumn ControlIDColumn
            {
                get
                {
                    return this.controlIdColumn;
                }
            }

            /// <summary>
            /// Casts the row at the position given. An index outside the range 0 to Count-1 makes
            /// Rows throw IndexOutOfRangeException.
            /// </summary>
            public FormsControlEventsRow this[int index]
            {
                get
                {
                    FormsControlEventsRow rtnVal_FormsControlEventsRow = ((FormsControlEventsRow)(this.Rows[index]));
                    return rtnVal_FormsControlEventsRow;
                }
            }

            /// <summary>
            /// Handlers are combined into the field that OnRowChanged reads.
            /// </summary>
            public event FormsControlEventsRowChangeEventHandler FormsControlEventsRowChanged
            {
                add
                {
                    formControlEventsRowChanged = ((FormsControlEventsRowChangeEventHandler)(Delegate.Combine(formControlEventsRowChanged, value)));
                }
                remove
                {
                    formControlEventsRowChanged = ((FormsControlEventsRowChangeEventHandler)(Delegate.Remove(formControlEventsRowChanged, value)));
                }
            }

            public event FormsControlEventsRowChangeEventHandler FormsControlEventsRowChanging
            {
                add
                {
                    formControlEventsRowChanging = ((FormsControlEventsRowChangeEventHandler)(Delegate.Combine(formControlEventsRowChanging, value)));
                }
                remove
                {
                    formControlEventsRowChanging = ((FormsControlEventsRowChangeEventHandler)(Delegate.Remove(formControlEventsRowChanging, value)));
                }
            }

            public event FormsControlEventsRowChangeEventHandler FormsControlEventsRowDeleted
            {
                add
                {
                    formControlEventsRowDeleted = ((FormsControlEventsRowChangeEventHandler)(Delegate.Combine(formControlEventsRowDeleted, value)));
                }
                remove
                {
                    formControlEventsRowDeleted = ((FormsControlEventsRowChangeEventHandler)(Delegate.Remove(formControlEventsRowDeleted, value)));
                }
            }

            public event FormsControlEventsRowChangeEventHandler FormsControlEventsRowDeleting
            {
                add
                {
                    formControlEventsRowDeleting = ((FormsControlEventsRowChangeEventHandler)(Delegate.Combine(formControlEventsRowDeleting, value)));
                }
                remove
                {
                    formControlEventsRowDeleting = ((FormsControlEventsRowChangeEventHandler)(Delegate.Remove(formControlEventsRowDeleting, value)));
                }
            }

            #endregion

            public void AddFormsControlEventsRow(FormsControlEventsRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Fills the event-name column with formControlName and copies ControlsRowParent[1],
            /// which is the parent's control id because ClientTable puts that column at index 1.
            /// For example, a parent with control id 5 gives a new row (formControlName, 5), which
            /// is then added.
            /// </summary>
            public FormsControlEventsRow NewFormsControlEventsRow(string formControlName, ControlRow ControlsRowParent)
            {
                FormsControlEventsRow row = null;
                row = ((FormsControlEventsRow)(this.NewRow()));
                row.ItemArray = (new object[] { formControlName, ControlsRowParent[1] });
                this.Rows.Add(row);
                return row;
            }

            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// As in ClientTable, the clone's cached column fields are rebound after base.Clone, so
            /// its rows use the clone's columns.
            /// </summary>
            public override DataTable Clone()
            {
                ContactTable2 cln = null;
                cln = (ContactTable2)(base.Clone());
                cln.InitializeColumns();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new ContactTable2();
            }

            /// <summary>
            /// Uses the same column names as CreateColumns. A missing name leaves the field null.
            /// </summary>
            internal void InitializeColumns()
            {
                formControlEventNameColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"42}oLXnEq100.", 479485603))];
                controlIdColumn = base.Columns[string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"}Arrc>rUt3?>o?", 674848592))];
            }

            /// <summary>
            /// Puts the event name at index 0 and the control id at index 1. No key or unique
            /// constraint is added, so the same control id may appear on many event rows. The id is
            /// copied from a parent row, so it is not auto-incremented.
            /// </summary>
            private void CreateColumns()
            {
                formControlEventNameColumn = new DataColumn(string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"42}oLXnEq100.",
                                        741597421)), typeof(string), null
                                    , System.Data.MappingType.Element);
                base.Columns.Add(formControlEventNameColumn);
                controlIdColumn = new DataColumn(string.Intern(Common.Lines.StringDecoder.
                                        Decode(@"}Arrc>rUt3?>o?",
                                        1456887265)), typeof(int), null
                                    , System.Data.MappingType.Hidden);
                base.Columns.Add(controlIdColumn);
            }

            /// <summary>
            /// Returns a detached row. It joins the table only when passed to
            /// AddFormsControlEventsRow.
            /// </summary>
            public FormsControlEventsRow CreateFormsControlEventsRow()
            {
                return ((FormsControlEventsRow)(NewRow()));
            }

            /// <summary>
            /// Every row created by this table is a FormsControlEventsRow, which keeps the casts in
            /// the OnRow overrides and the indexer valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder
                                        builder)
            {
                return new FormsControlEventsRow(builder);
            }
            /// <summary>
            /// Lets DataTable allocate typed row arrays, which GetFormsControlEventsRows on
            /// ControlRow relies on for its cast.
            /// </summary>
            protected override System.Type GetRowType()
            {
                return typeof(FormsControlEventsRow);
            }

            /// <summary>
            /// The standard RowChanged event fires first, and the typed event follows with the same
            /// row and action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.formControlEventsRowChanged != null))
                {
                    formControlEventsRowChanged(this, new FormsControlEventsRowChangeEvent(((FormsControlEventsRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.formControlEventsRowChanging != null))
                {
                    formControlEventsRowChanging(this, new FormsControlEventsRowChangeEvent(((FormsControlEventsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// The row is already in the Deleted state when this typed event is raised.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.formControlEventsRowDeleted != null))
                {
                    formControlEventsRowDeleted(this, new FormsControlEventsRowChangeEvent(((FormsControlEventsRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.formControlEventsRowDeleting != null))
                {
                    formControlEventsRowDeleting(this, new FormsControlEventsRowChangeEvent(((FormsControlEventsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row outright rather than only marking it Deleted.
            /// </summary>
            public void RemoveFormsControlEventsRow(FormsControlEventsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        #endregion

        #region Nested type: FormsControlEventsRow

        [System.Diagnostics.DebuggerStepThrough()]
        public class FormsControlEventsRow : DataRow
        {
            /// <summary>
            /// The owning table, cast once in the constructor, so the typed column fields can be
            /// reached directly.
            /// </summary>
            private ContactTable2 table;

            #region Properties

            /// <summary>
            /// A DBNull value makes the cast throw, and the getter rethrows that as
            /// StrongTypingException. IsFormControlEventNameNull tells the caller in advance.
            /// </summary>
            public string FormControlEventName
            {
                get
                {
                    try
                    {
                        string rtnVal_String = ((string)(this[this.table.
                                            FormControlEventNameColumn]));
                        return rtnVal_String;
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException(string.
                                                Intern(Common.Lines.
                                                StringDecoder.
                                                Decode(@"2`>rp#k>ev(*1`i`"
                                                , 2105840051)), e);
                    }
                }

                set
                {
                    this[this.table.FormControlEventNameColumn] = value;
                }
            }

            /// <summary>
            /// The relation is looked up by name on each access. The getter returns null when no
            /// control row matches the stored control id, and the setter copies the parent's key
            /// into this row.
            /// </summary>
            public ControlRow ControlsRow
            {
                get
                {
                    ControlRow rtnVal_ControlRow = ((ControlRow)(this.GetParentRow(this.Table.
                                            ParentRelations[string.Intern(Common.Lines.
                                                StringDecoder.
                                                Decode(@"xVxWy~{|0~eXw1}",
                                                    349425365))])));
                    return rtnVal_ControlRow;
                }

                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations[
                                            string.Intern(Common.Lines.
                                            StringDecoder.
                                            Decode(@"xVxWy~{|0~eXw1}",
                                            2139235735))]);
                }
            }

            #endregion

            /// <summary>
            /// Only NewRowFromBuilder in ContactTable2 calls this, so the cast of Table holds.
            /// </summary>
            internal FormsControlEventsRow(DataRowBuilder b) : base(b)
            {
                this.table = ((ContactTable2)(this.Table));
            }

            /// <summary>
            /// Returns true when the event-name column holds DBNull.
            /// </summary>
            public bool IsFormControlEventNameNull()
            {
                return this.IsNull(this.table.FormControlEventNameColumn);
            }

            public void SetFormControlEventNameNull()
            {
                this[this.table.FormControlEventNameColumn] = System.Convert.DBNull;
            }
        }

        #endregion

        #region Nested type: FormsControlEventsRowChangeEvent

        [System.Diagnostics.DebuggerStepThrough()]
        public class FormsControlEventsRowChangeEvent : System.EventArgs
        {
            /// <summary>
            /// Carries the affected row and the DataRowAction, fixed at construction and exposed
            /// read-only.
            /// </summary>
            private FormsControlEventsRow eventRow;

            private DataRowAction eventAction;

            #region Properties

            public FormsControlEventsRow Row
            {
                get
                {
                    FormsControlEventsRow rtnVal_FormsControlEventsRow = this.eventRow;
                    return rtnVal_FormsControlEventsRow;
                }
            }

            public DataRowAction Action
            {
                get
                {
                    DataRowAction rtnVal_DataRowAction = this.eventAction;
                    return rtnVal_DataRowAction;
                }
            }
            #endregion

            public FormsControlEventsRowChangeEvent(FormsControlEventsRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        #endregion
    }
}
