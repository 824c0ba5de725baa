/*
 * Defines the typed tables and rows of RulesDataSet: a suffix-rule table whose rows hold only an
 * auto-incrementing integer id, and a match-rule table with nine typed columns plus a hidden
 * integer column that receives a suffix row's id. A table created directly builds its columns in
 * InitSchema; a cloned table re-binds its column fields by name in InitColumns, because the base
 * clone hands back a fresh instance whose fields do not yet point at the copied columns.
 * NewRowFromBuilder makes every row of each table its typed row class, which the casts in the
 * indexers, the row-event overrides and GetChildRules rely on. Each OnRow override calls the base
 * handler first and then raises a typed event carrying the row and its DataRowAction. A suffix row
 * reaches its match-rule rows through a child relation looked up by name on its table.
 */
using System;
using System.Data;
namespace VbToCs
{
    public partial class RulesDataSet : DataSet
    {


        public partial class EighthDetailTable : DataTable, System.Collections.IEnumerable
        {
            /// <summary>
            /// Wraps InitSchema in BeginInit and EndInit so the column and constraint additions are
            /// applied as one initialization step.
            /// </summary>
            internal EighthDetailTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 278452531);
                this.BeginInit();
                this.InitSchema();
                this.EndInit();
            }
            
            /// <summary>
            /// Takes name, prefix and minimum capacity from the given table. It copies
            /// CaseSensitive, Locale (compared by culture name) and Namespace only when they differ
            /// from the owning DataSet's, so equal values keep following the DataSet. The given
            /// table must belong to a DataSet, or reading table.DataSet throws
            /// NullReferenceException. No columns are created here, and neither InitSchema nor
            /// InitColumns runs.
            /// </summary>
            internal EighthDetailTable(global::System.Data.DataTable table) {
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
            /// Null until InitSchema or InitColumns has assigned the field.
            /// </summary>
            internal DataColumn SuffixRulesIdColumn
            {
                get
                {
                    return idColumn;
                }
            }

            /// <summary>
            /// Casts the row at the position; an out-of-range index throws from the row collection.
            /// </summary>
            public RulesDataSet.SuffixRuleRow this[int index]
            {
                get
                {
                    return (RulesDataSet.SuffixRuleRow)Rows[index];
                }
            }

            /// <summary>
            /// Each of the four events keeps its handlers in its own delegate field through
            /// Delegate.Combine and Delegate.Remove, and the matching OnRow override invokes that
            /// field.
            /// </summary>
            public event RulesDataSet.ColumnChangingEventHandler SuffixRulesRowChanged
            {
                add
                {
                    firstIndex = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Combine(firstIndex, value);
                }
                remove
                {
                    firstIndex = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Remove(firstIndex, value);
                }
            }

            public event RulesDataSet.ColumnChangingEventHandler SuffixRulesRowChanging
            {
                add
                {
                    rowChangingHandler = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Combine(rowChangingHandler, value);
                }
                remove
                {
                    rowChangingHandler = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Remove(rowChangingHandler, value);
                }
            }

            public event RulesDataSet.ColumnChangingEventHandler SuffixRulesRowDeleted
            {
                add
                {
                    rowDeletedHandler = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Combine(rowDeletedHandler, value);
                }
                remove
                {
                    rowDeletedHandler = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Remove(rowDeletedHandler, value);
                }
            }

            public event RulesDataSet.ColumnChangingEventHandler SuffixRulesRowDeleting
            {
                add
                {
                    fourthIndex = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Combine(fourthIndex, value);
                }
                remove
                {
                    fourthIndex = (RulesDataSet.ColumnChangingEventHandler)System.Delegate.Remove(fourthIndex, value);
                }
            }

            /// <summary>
            /// The row should come from CreateRow or NewRow on this table; Rows.Add throws
            /// ArgumentException for a row that already belongs to a table.
            /// </summary>
            public void AddRow(RulesDataSet.SuffixRuleRow row)
            {
                Rows.Add(row);
            }

            public RulesDataSet.SuffixRuleRow AddNewRow()
            {
                RulesDataSet.SuffixRuleRow row;
                row = (RulesDataSet.SuffixRuleRow)NewRow();
                // The null entry leaves the id column at the value NewRow already generated, since
                // a null in ItemArray does not overwrite that column.
                row.ItemArray = new object[] { null };
                Rows.Add(row);
                return row;
            }

            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and fills it with copied columns,
            /// so InitColumns must look the id column up again by name; without it the copy's field
            /// would not refer to the copy's own column.
            /// </summary>
            public override DataTable Clone()
            {
                RulesDataSet.EighthDetailTable table;
                table = (RulesDataSet.EighthDetailTable)base.Clone();
                table.InitColumns();
                return table;
            }

            protected override DataTable CreateInstance()
            {
                return new EighthDetailTable();
            }

            /// <summary>
            /// The string indexer of Columns returns null when no column has that name, which
            /// leaves the field null.
            /// </summary>
            internal void InitColumns()
            {
                idColumn = Columns[Common.Lines.StringDecoder.Decode("", 1092114849)];
            }

            private void InitSchema()
            {
                EighthDetailTable self = this;
                // Mapped as Hidden, so XML serialization does not write it as an ordinary element.
                self.idColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 901488205), typeof(int), null, System.Data.MappingType.Hidden);
                Columns.Add(idColumn);
                // The final true makes this unique constraint the table's primary key.
                this.Constraints.Add(new UniqueConstraint(Common.Lines.StringDecoder.Decode("", 1256590424), new DataColumn[] { idColumn }, true));
                // With the default seed 0 and step 1, the first three rows get ids 0, 1 and 2.
                // AddSuffixRule copies this id into a match-rule row, so the id must stay non-null
                // and distinct.
                idColumn.AutoIncrement = true;
                idColumn.AllowDBNull = false;
                idColumn.Unique = true;
            }

            /// <summary>
            /// The row stays detached until it is passed to AddRow.
            /// </summary>
            public RulesDataSet.SuffixRuleRow CreateRow()
            {
                return (RulesDataSet.SuffixRuleRow)NewRow();
            }

            /// <summary>
            /// NewRow calls this, so every row of the table is a SuffixRuleRow and the casts in the
            /// indexer and the event overrides succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SuffixRuleRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SuffixRuleRow);
            }

            /// <summary>
            /// Runs the base handling first, then raises SuffixRulesRowChanged with the typed row
            /// and the action, such as Add or Change.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs args)
            {
                base.OnRowChanged(args);
                if (firstIndex != null)
                    firstIndex(this, new RulesDataSet.ColumnChangingEventArgs((SuffixRuleRow)args.Row, args.Action));
            }

            /// <summary>
            /// Raised before a change is committed, so a handler sees the row before the new values
            /// are accepted.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs args)
            {
                base.OnRowChanging(args);
                if (rowChangingHandler != null)
                    rowChangingHandler(this, new RulesDataSet.ColumnChangingEventArgs((SuffixRuleRow)args.Row, args.Action));
            }

            /// <summary>
            /// Raised after deletion; the row is already in the Deleted state when handlers run.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs args)
            {
                base.OnRowDeleted(args);
                if (rowDeletedHandler != null)
                    rowDeletedHandler(this, new RulesDataSet.ColumnChangingEventArgs((SuffixRuleRow)args.Row, args.Action));
            }

            /// <summary>
            /// Raised before the row is marked deleted.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs args)
            {
                base.OnRowDeleting(args);
                if (fourthIndex != null)
                    fourthIndex(this, new RulesDataSet.ColumnChangingEventArgs((SuffixRuleRow)args.Row, args.Action));
            }

            /// <summary>
            /// Rows.Remove takes the row out of the collection outright, unlike Delete, which only
            /// marks it, so the row becomes detached.
            /// </summary>
            public void RemoveRow(RulesDataSet.SuffixRuleRow row)
            {
                Rows.Remove(row);
            }
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public class SuffixRuleRow : DataRow
        {

            /// <summary>
            /// Holds this row's Table cast once to the typed table.
            /// </summary>
            private RulesDataSet.EighthDetailTable table;

            internal SuffixRuleRow(DataRowBuilder builder) : 
                    base(builder)
            {
                // Only NewRowFromBuilder creates these rows, so Table is always an
                // EighthDetailTable here.
                table = (RulesDataSet.EighthDetailTable)this.Table;
            }

            public RulesDataSet.MatchRuleRow[] GetChildRules()
            {
                // GetChildRows builds its result through the child table's row type, so the cast
                // to MatchRuleRow[] holds when that relation's child table is MatchRuleDataTable.
                return (RulesDataSet.MatchRuleRow[])GetChildRows(Table.ChildRelations[Common.Lines.StringDecoder.Decode("", 1259679318)]);
            }
        }
        /// <summary>
        /// A pair of a typed suffix row and an action, passed to the handlers of
        /// EighthDetailTable's four events; both values are fixed at construction.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class ColumnChangingEventArgs : EventArgs
        {

            private RulesDataSet.SuffixRuleRow row;

            private DataRowAction action;

            public RulesDataSet.SuffixRuleRow Row
            {
                get
                {
                    return row;
                }
            }

            public DataRowAction Action
            {
                get
                {
                    return action;
                }
            }

            public ColumnChangingEventArgs(RulesDataSet.SuffixRuleRow row, DataRowAction action)
            {
                this.row = row;
                this.action = action;
            }
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public class MatchRuleDataTable : DataTable, System.Collections.IEnumerable
        {
            /// <summary>
            /// Same construction steps as the suffix-rule table, with its own table name and
            /// schema.
            /// </summary>
            internal MatchRuleDataTable() {
                this.TableName = Common.Lines.StringDecoder.Decode("", 1435357080);
                this.BeginInit();
                this.InitSchema();
                this.EndInit();
            }
            
            /// <summary>
            /// The rules of the other copy constructor apply: differing CaseSensitive, Locale and
            /// Namespace are copied, table.DataSet must be non-null, and no columns are created.
            /// </summary>
            internal MatchRuleDataTable(global::System.Data.DataTable table) {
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
            /// The ten column fields are filled in order by InitSchema, or looked up again by
            /// InitColumns after Clone.
            /// </summary>
            private DataColumn ruleNameColumn;

            private DataColumn firstColumn;

            private DataColumn secondColumn;

            private DataColumn thirdColumn;

            private DataColumn fourthColumn;

            private DataColumn fifthColumn;

            private DataColumn sixthColumn;

            private DataColumn seventhColumn;

            private DataColumn eighthColumn;

            private DataColumn ninthColumn;

            /// <summary>
            /// Each field backs one of the events below and is invoked by the OnRow override of the
            /// same kind.
            /// </summary>
            private RulesDataSet.RowDeletedEventHandler rowChangedHandler;

            private RulesDataSet.RowDeletedEventHandler rowChangingHandler;

            private RulesDataSet.RowDeletedEventHandler rowDeletedHandler;

            private RulesDataSet.RowDeletedEventHandler rowDeletingHandler;

            /// <summary>
            /// The number of rows in the table, including rows marked deleted but not yet accepted.
            /// </summary>
            public int Count
            {
                get
                {
                    return Rows.Count;
                }
            }

            internal DataColumn RuleNameColumn
            {
                get
                {
                    return ruleNameColumn;
                }
            }

            internal DataColumn FileExtensionColumn
            {
                get
                {
                    return firstColumn;
                }
            }

            internal DataColumn MatchTextColumn
            {
                get
                {
                    return secondColumn;
                }
            }

            internal DataColumn TableNameColumn
            {
                get
                {
                    return thirdColumn;
                }
            }

            internal DataColumn FieldNameColumn
            {
                get
                {
                    return fourthColumn;
                }
            }

            internal DataColumn IsCallbackColumn
            {
                get
                {
                    return fifthColumn;
                }
            }

            internal DataColumn InsertionTextColumn
            {
                get
                {
                    return sixthColumn;
                }
            }

            internal DataColumn PriorityColumn
            {
                get
                {
                    return seventhColumn;
                }
            }

            internal DataColumn IsRegexColumn
            {
                get
                {
                    return eighthColumn;
                }
            }

            /// <summary>
            /// Holds the id copied from the parent suffix row in AddSuffixRule.
            /// </summary>
            internal DataColumn SuffixRulesIdColumn
            {
                get
                {
                    return ninthColumn;
                }
            }

            /// <summary>
            /// Casts the row at the position; an out-of-range index throws from the row collection.
            /// </summary>
            public RulesDataSet.MatchRuleRow this[int index]
            {
                get
                {
                    return (RulesDataSet.MatchRuleRow)Rows[index];
                }
            }

            public event RulesDataSet.RowDeletedEventHandler SuffixRuleRowChanged
            {
                add
                {
                    rowChangedHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Combine(rowChangedHandler, value);
                }
                remove
                {
                    rowChangedHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Remove(rowChangedHandler, value);
                }
            }

            public event RulesDataSet.RowDeletedEventHandler SuffixRuleRowChanging
            {
                add
                {
                    rowChangingHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Combine(rowChangingHandler, value);
                }
                remove
                {
                    rowChangingHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Remove(rowChangingHandler, value);
                }
            }

            public event RulesDataSet.RowDeletedEventHandler SuffixRuleRowDeleted
            {
                add
                {
                    rowDeletedHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Combine(rowDeletedHandler, value);
                }
                remove
                {
                    rowDeletedHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Remove(rowDeletedHandler, value);
                }
            }

            /// <summary>
            /// Shares rowDeletingHandler with SuffixRuleRowDeleting, so a handler added through
            /// either event is invoked by OnRowDeleting. Synchronized accessors lock on the table
            /// instance while they update the field.
            /// </summary>
            public event RulesDataSet.RowDeletedEventHandler fSuffixRuleRowDeleting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    rowDeletingHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Combine(rowDeletingHandler, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    rowDeletingHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Remove(rowDeletingHandler, value);
                }
            }

            public event RulesDataSet.RowDeletedEventHandler SuffixRuleRowDeleting
            {
                add
                {
                    rowDeletingHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Combine(rowDeletingHandler, value);
                }
                remove
                {
                    rowDeletingHandler = (RulesDataSet.RowDeletedEventHandler)System.Delegate.Remove(rowDeletingHandler, value);
                }
            }

            /// <summary>
            /// The row should come from CreateRow or NewRow on this table; adding a row that
            /// already belongs to a table throws.
            /// </summary>
            public void AddSuffixRuleRow(RulesDataSet.MatchRuleRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// The ten values fill the ten columns in the order InitSchema adds them: five strings,
            /// a bool, a string, an int, a bool, and the parent's id. For example, a parent suffix
            /// row with id 3 gives the new row 3 in its last column. A null parentRow throws
            /// NullReferenceException before any row is added.
            /// </summary>
            public RulesDataSet.MatchRuleRow AddSuffixRule(string ruleName, string column1, string column2, string column3, string column4, bool flag1, string column5, int number, bool flag2, RulesDataSet.SuffixRuleRow parentRow)
            {
                RulesDataSet.MatchRuleRow row;
                row = (RulesDataSet.MatchRuleRow)NewRow();
                // The values are set before Rows.Add, so the table's RowChanging and RowChanged
                // events, raised with action Add, already see them. parentRow[0] is the parent's
                // first column, which is its id.
                row.ItemArray = new object[] { ruleName, column1, column2, column3, column4, flag1, column5, number, flag2, parentRow[0] };
                Rows.Add(row);
                return row;
            }

            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            public override DataTable Clone()
            {
                RulesDataSet.MatchRuleDataTable table;
                table = (RulesDataSet.MatchRuleDataTable)base.Clone();
                table.InitColumns();
                return table;
            }

            protected override DataTable CreateInstance()
            {
                return new MatchRuleDataTable();
            }

            internal void InitColumns()
            {
                // self is the same object as this; every assignment below sets a field of this
                // table.
                MatchRuleDataTable self = this;
                // Each lookup uses the same key that InitSchema used for that column, so the field
                // is bound to the column of the same name in the cloned table.
                ruleNameColumn = Columns[Common.Lines.StringDecoder.Decode("", 76413673)];
                firstColumn = Columns[Common.Lines.StringDecoder.Decode("", 1710134984)];
                secondColumn = Columns[Common.Lines.StringDecoder.Decode("", 1076426885)];
                thirdColumn = Columns[Common.Lines.StringDecoder.Decode("", 1170233916)];
                fourthColumn = Columns[Common.Lines.StringDecoder.Decode("", 1761314833)];
                self.fifthColumn = Columns[Common.Lines.StringDecoder.Decode("", 1770840696)];
                sixthColumn = Columns[Common.Lines.StringDecoder.Decode("", 1647851275)];
                seventhColumn = Columns[Common.Lines.StringDecoder.Decode("", 417689834)];
                eighthColumn = Columns[Common.Lines.StringDecoder.Decode("", 271458572)];
                ninthColumn = Columns[Common.Lines.StringDecoder.Decode("", 669733169)];
            }

            /// <summary>
            /// The order of Columns.Add sets each column's position, and AddSuffixRule's ItemArray
            /// depends on that position. Moving a line here shifts every later value into a
            /// different column.
            /// </summary>
            private void InitSchema()
            {
                // Element mapping writes the column as an XML child element.
                ruleNameColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 76413673), typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(ruleNameColumn);
                firstColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1710134984), typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(firstColumn);
                secondColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1076426885), typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(secondColumn);
                thirdColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1170233916), typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(thirdColumn);
                fourthColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1761314833), typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(fourthColumn);
                // Typed bool; the value passed as flag1 in AddSuffixRule lands here.
                fifthColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1770840696), typeof(bool), null, System.Data.MappingType.Element);
                Columns.Add(fifthColumn);
                sixthColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1647851275), typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(sixthColumn);
                // Typed int; the number argument of AddSuffixRule lands here.
                seventhColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 417689834), typeof(int), null, System.Data.MappingType.Element);
                Columns.Add(seventhColumn);
                eighthColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 271458572), typeof(bool), null, System.Data.MappingType.Element);
                Columns.Add(eighthColumn);
                // Hidden like the suffix table's id, so it stays out of the ordinary XML elements.
                // It receives the parent suffix row's id.
                ninthColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 669733169), typeof(int), null, System.Data.MappingType.Hidden);
                Columns.Add(ninthColumn);
            }

            public RulesDataSet.MatchRuleRow CreateRow()
            {
                return (RulesDataSet.MatchRuleRow)NewRow();
            }

            /// <summary>
            /// NewRow calls this, so every row is a MatchRuleRow and the casts in the indexer and
            /// the event overrides succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MatchRuleRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(MatchRuleRow);
            }

            /// <summary>
            /// Base handling first, then the typed event with the row and action; the other three
            /// overrides follow the same pattern for their own events.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs args)
            {
                base.OnRowChanged(args);
                if (rowChangedHandler != null)
                    rowChangedHandler(this, new RulesDataSet.MatchRuleRowChangeEventArgs((MatchRuleRow)args.Row, args.Action));
            }

            protected override void OnRowChanging(DataRowChangeEventArgs args)
            {
                base.OnRowChanging(args);
                if (rowChangingHandler != null)
                    rowChangingHandler(this, new RulesDataSet.MatchRuleRowChangeEventArgs((MatchRuleRow)args.Row, args.Action));
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs args)
            {
                base.OnRowDeleted(args);
                if (rowDeletedHandler != null)
                    rowDeletedHandler(this, new RulesDataSet.MatchRuleRowChangeEventArgs((MatchRuleRow)args.Row, args.Action));
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs args)
            {
                base.OnRowDeleting(args);
                if (rowDeletingHandler != null)
                    rowDeletingHandler(this, new RulesDataSet.MatchRuleRowChangeEventArgs((MatchRuleRow)args.Row, args.Action));
            }

            /// <summary>
            /// Removes the row outright rather than marking it deleted; the row becomes detached.
            /// </summary>
            public void RemoveRow(RulesDataSet.MatchRuleRow row)
            {
                Rows.Remove(row);
            }
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public partial class MatchRuleRow : DataRow
        {

            /// <summary>
            /// The typed table whose RuleNameColumn the RuleName property reads and writes.
            /// </summary>
            private RulesDataSet.MatchRuleDataTable matchRuleTable;

            public string RuleName
            {
                get
                {
                    try
                    {
                        string value;
                        // The cast fails with InvalidCastException when the cell holds DBNull.
                        value = (string)this[matchRuleTable.RuleNameColumn];
                        return value;
                    }
                    catch (InvalidCastException ex)
                    {
                        // Rethrows the failed cast as StrongTypingException and keeps the original
                        // exception as the inner exception.
                        throw new System.Data.StrongTypingException(Common.Lines.StringDecoder.Decode("", 2041276470), ex);
                    }
                }
                set
                {
                    // Writes through the DataRow indexer, so column type checks apply and the
                    // table's change events are raised.
                    this[matchRuleTable.RuleNameColumn] = value;
                }
            }
        }
    }
}
