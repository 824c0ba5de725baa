/*
 * Defines two typed DataTable classes inside FormsDataSet, together with their typed row classes
 * and a typed event-argument class. Each table builds its columns in its parameterless constructor
 * and keeps a field for each column. Clone re-reads those fields from the copy's Columns
 * collection by name. Rows are created only through NewRowFromBuilder, so every row the tables
 * hold is of their typed row class. Each row caches its owning table, reads and writes values
 * through the cached column fields, and reaches a parent SymbolsRow through a relation looked up
 * by name. Each row-change override calls the base DataTable handler first and then raises the
 * matching typed event.
 */
namespace VbToCs
{
   using System;
   using System.Collections;
   using System.Data;
   using System.Diagnostics;
   using System.Runtime.CompilerServices;
   using System.Xml.Schema;

   public partial class FormsDataSet : DataSet
   {
      public partial class CategoryTable : DataTable, IEnumerable
      {

         /// <summary>
         /// Builds a fresh table with its own columns. BeginInit and EndInit wrap column creation
         /// so the schema is set up as one initialization step before any row is added.
         /// </summary>
         public CategoryTable()
         {
            this.TableName = Common.Lines.StringDecoder.Decode("", 51279532);
            this.BeginInit();
            this.CreateFilesColumns();
            this.EndInit();
         }

         /// <summary>
         /// Copies table-level settings from an existing table but creates no columns.
         /// CaseSensitive, Locale and Namespace are copied only where they differ from the source
         /// table's DataSet; otherwise the new table keeps its defaults. table.DataSet must be
         /// non-null, or the comparisons throw a NullReferenceException.
         /// </summary>
         internal CategoryTable(global::System.Data.DataTable table)
         {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
               this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their string form, so two CultureInfo objects with the same
            // name count as equal and nothing is copied.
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
         /// Handlers are chained with Delegate.Combine. Removing the last handler sets the field
         /// back to null, which is what OnRowDeleted tests before raising.
         /// </summary>
         public event FileRowChangeEventHandler FileRowDeleted
         {
            add
            {
               fileRowDeletedHandler = (FileRowChangeEventHandler)Delegate.Combine(fileRowDeletedHandler, value);
            }
            remove
            {
               fileRowDeletedHandler = (FileRowChangeEventHandler)Delegate.Remove(fileRowDeletedHandler, value);
            }
         }

         /// <summary>
         /// Raised from OnRowDeleting before the row is deleted, so a handler here sees the row
         /// while it is still in place.
         /// </summary>
         public event FileRowChangeEventHandler FileRowDeleting
         {
            add
            {
               fileRowDeletingHandler = (FileRowChangeEventHandler)Delegate.Combine(fileRowDeletingHandler, value);
            }
            remove
            {
               fileRowDeletingHandler = (FileRowChangeEventHandler)Delegate.Remove(fileRowDeletingHandler, value);
            }
         }

         public void AddFilesRow(FileRow row)
         {
            Rows.Add(row);
         }

         /// <summary>
         /// Values in ItemArray map to columns by position, so the order here must match the order
         /// in CreateFilesColumns: the string column first, then the hidden int column. The second
         /// value is whatever sits at index 8 of the given parent row. A null parentSymbolsRow
         /// throws before any row is added.
         /// </summary>
         public FileRow AddFilesRow(string relPath, SymbolsRow parentSymbolsRow)
         {
            FileRow result = (FileRow)(this.NewRow());
            result.ItemArray = new object[] { relPath, parentSymbolsRow[8] };
            // Rows.Add fires the changing and changed events, so typed handlers run during this
            // call.
            this.Rows.Add(result);
            return result;
         }

         public virtual IEnumerator GetEnumerator()
         {
            return Rows.GetEnumerator();
         }

         /// <summary>
         /// base.Clone builds the copy through CreateInstance. The column fields are then looked up
         /// again by name, so that the copy's typed accessors use the column objects held in the
         /// copy's own Columns collection.
         /// </summary>
         public override DataTable Clone()
         {
            CategoryTable table = (CategoryTable)(base.Clone());
            table.BindFilesColumns();
            return table;
         }

         protected override DataTable CreateInstance()
         {
            return new CategoryTable();
         }

         /// <summary>
         /// Finds the columns by name. A name that is not present leaves the field null, and later
         /// typed access through that field fails.
         /// </summary>
         internal void BindFilesColumns()
         {
            fileNameColumn = base.Columns[Common.Lines.StringDecoder.Decode("", 13739534)];
            rowIdColumn = base.Columns[Common.Lines.StringDecoder.Decode("", 1622562130)];
         }

         private void CreateFilesColumns()
         {
            // Attribute mapping writes the path as an XML attribute. The int column is mapped as
            // Hidden, so it is not written as an ordinary attribute or element.
            fileNameColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 285818657), typeof(string), null, MappingType.Attribute);
            base.Columns.Add(fileNameColumn);
            rowIdColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1248915260), typeof(int), null, MappingType.Hidden);
            base.Columns.Add(rowIdColumn);
         }

         public FileRow NewFilesRow()
         {
            return (FileRow)(this.NewRow());
         }

         /// <summary>
         /// Called by DataTable whenever a row is created, which is why every row in this table can
         /// be cast to FileRow in the event overrides.
         /// </summary>
         protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
         {
            return new FileRow(builder);
         }

         /// <summary>
         /// Tells DataTable which row class this table holds.
         /// </summary>
         protected override Type GetRowType()
         {
            return typeof(FileRow);
         }

         protected override void OnRowChanged(DataRowChangeEventArgs e)
         {
            // The base handler runs first, so untyped RowChanged subscribers are notified before
            // the typed handler.
            base.OnRowChanged(e);
            if ((fileRowChangedHandler != null))
            {
               fileRowChangedHandler(this, new FileRowChangeEvent(((FileRow)(e.Row)), e.Action));
            }

         }

         protected override void OnRowChanging(DataRowChangeEventArgs e)
         {
            base.OnRowChanging(e);
            if ((fileRowChangingHandler != null))
            {
               fileRowChangingHandler(this, new FileRowChangeEvent(((FileRow)(e.Row)), e.Action));
            }

         }

         protected override void OnRowDeleted(DataRowChangeEventArgs e)
         {
            base.OnRowDeleted(e);
            if ((fileRowDeletedHandler != null))
            {
               fileRowDeletedHandler(this, new FileRowChangeEvent(((FileRow)(e.Row)), e.Action));
            }

         }

         protected override void OnRowDeleting(DataRowChangeEventArgs e)
         {
            base.OnRowDeleting(e);
            if ((fileRowDeletingHandler != null))
            {
               fileRowDeletingHandler(this, new FileRowChangeEvent(((FileRow)(e.Row)), e.Action));
            }

         }

         /// <summary>
         /// The row must belong to this table; DataRowCollection.Remove detaches it instead of
         /// marking it deleted.
         /// </summary>
         public void RemoveFilesRow(FileRow row)
         {
            Rows.Remove(row);
         }
      }

      /// <summary>
      /// A typed row for CategoryTable; DebuggerStepThrough makes the debugger step over its
      /// accessors.
      /// </summary>
      [DebuggerStepThrough()]
      public class FileRow : DataRow
      {
         /// <summary>
         /// Set once in the constructor and used to reach the column fields without casting Table
         /// on every access.
         /// </summary>
         private CategoryTable filesTable;

         public string RelPath
         {
            get
            {
               try
               {
                  // A DBNull value fails the string cast, and the catch turns it into a
                  // StrongTypingException with the cast error kept as its inner exception. Call
                  // IsRelPathNull first when the value may be unset.
                  return ((string)(this[filesTable.RelPathColumn]));
               }
               catch (InvalidCastException Exception)
               {
                  throw new StrongTypingException(Common.Lines.StringDecoder.Decode("", 15638663), Exception);
               }
            }
            set
            {
               this[filesTable.RelPathColumn] = value;
            }
         }

         public SymbolsRow SymbolsRow
         {
            get
            {
               // Follows the named parent relation from this table's ParentRelations to the owning
               // SymbolsRow; the getter and setter each look the relation up by name on every
               // call.
               return ((SymbolsRow)(this.GetParentRow(base.Table.ParentRelations[Common.Lines.StringDecoder.Decode("", 303169008)])));
            }
            set
            {
               this.SetParentRow(value, base.Table.ParentRelations[Common.Lines.StringDecoder.Decode("", 1434294587)]);
            }
         }

         /// <summary>
         /// Only reachable through CategoryTable.NewRowFromBuilder, so the cast of base.Table to
         /// CategoryTable holds.
         /// </summary>
         internal FileRow(DataRowBuilder builder) : 
                 base(builder)
         {
            filesTable = ((CategoryTable)(base.Table));
         }

         public bool IsRelPathNull()
         {
            return this.IsNull(filesTable.RelPathColumn);
         }

         public void SetRelPathNull()
         {
            // Stores DBNull rather than a null string, which is the state IsRelPathNull reports as
            // true.
            this[filesTable.RelPathColumn] = Convert.DBNull;
         }
      }

      /// <summary>
      /// An immutable pair of the changed row and the DataRowAction, passed to FileRow event
      /// handlers.
      /// </summary>
      [DebuggerStepThrough()]
      public class FileRowChangeEvent : EventArgs
      {
         private FileRow row;

         private DataRowAction action;

         public FileRow Row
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

         /// <summary>
         /// Both values are fixed at construction and exposed only through getters.
         /// </summary>
         public FileRowChangeEvent(FileRow changedRow, DataRowAction rowAction)
         {
            row = changedRow;
            action = rowAction;
         }
      }

      /// <summary>
      /// A typed table of line records; each row holds two ints, a string and a hidden int taken
      /// from a parent SymbolsRow.
      /// </summary>
      [DebuggerStepThrough()]
      public class ArchiveTable : DataTable, IEnumerable
      {

         public ArchiveTable()
         {
            this.TableName = Common.Lines.StringDecoder.Decode("", 1258653547);
            this.BeginInit();
            this.CreateInsertionColumns();
            this.EndInit();
         }

         /// <summary>
         /// Same copying rule as the other table's internal constructor: settings are copied only
         /// where they differ from the source DataSet, no columns are created, and table.DataSet
         /// must be non-null.
         /// </summary>
         internal ArchiveTable(global::System.Data.DataTable table)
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

         private DataColumn lineNumberColumn;

         private DataColumn lineOffsetColumn;

         private DataColumn lineTextColumn;

         private DataColumn symbolsIdColumn;

         /// <summary>
         /// The four handler fields start null and stay null until a handler subscribes; each On
         /// override checks its field before raising.
         /// </summary>
         private InsertionLinesRowChangeEventHandler rowChangedHandler;

         private InsertionLinesRowChangeEventHandler rowChangingHandler;

         private InsertionLinesRowChangeEventHandler rowDeletedHandler;

         private InsertionLinesRowChangeEventHandler rowDeletingHandler;

         /// <summary>
         /// Counts every row in the collection, including rows marked deleted but not yet accepted.
         /// </summary>
         public int Count
         {
            get
            {
               return Rows.Count;
            }
         }

         internal DataColumn LineNumberColumn
         {
            get
            {
               return lineNumberColumn;
            }
         }

         internal DataColumn LineOffsetColumn
         {
            get
            {
               return lineOffsetColumn;
            }
         }

         internal DataColumn LineTextColumn
         {
            get
            {
               return lineTextColumn;
            }
         }

         /// <summary>
         /// Exposes the hidden int column created last in CreateInsertionColumns.
         /// </summary>
         internal DataColumn FileIDColumn
         {
            get
            {
               return symbolsIdColumn;
            }
         }

         /// <summary>
         /// Casts the row at that position; an index outside the collection throws from
         /// DataRowCollection.
         /// </summary>
         public InsertionLinesRow this[int index]
         {
            get
            {
               return ((InsertionLinesRow)(this.Rows[index]));
            }
         }

         public event InsertionLinesRowChangeEventHandler InsertionLinesRowChanged
         {
            add
            {
               rowChangedHandler = (InsertionLinesRowChangeEventHandler)Delegate.Combine(rowChangedHandler, value);
            }
            remove
            {
               rowChangedHandler = (InsertionLinesRowChangeEventHandler)Delegate.Remove(rowChangedHandler, value);
            }
         }

         public event InsertionLinesRowChangeEventHandler InsertionLinesRowChanging
         {
            add
            {
               rowChangingHandler = (InsertionLinesRowChangeEventHandler)Delegate.Combine(rowChangingHandler, value);
            }
            remove
            {
               rowChangingHandler = (InsertionLinesRowChangeEventHandler)Delegate.Remove(rowChangingHandler, value);
            }
         }

         public event InsertionLinesRowChangeEventHandler InsertionLinesRowDeleted
         {
            add
            {
               rowDeletedHandler = (InsertionLinesRowChangeEventHandler)Delegate.Combine(rowDeletedHandler, value);
            }
            remove
            {
               rowDeletedHandler = (InsertionLinesRowChangeEventHandler)Delegate.Remove(rowDeletedHandler, value);
            }
         }

         public event InsertionLinesRowChangeEventHandler InsertionLinesRowDeleting
         {
            add
            {
               rowDeletingHandler = (InsertionLinesRowChangeEventHandler)Delegate.Combine(rowDeletingHandler, value);
            }
            remove
            {
               rowDeletingHandler = (InsertionLinesRowChangeEventHandler)Delegate.Remove(rowDeletingHandler, value);
            }
         }

         public void AddInsertionLinesRow(InsertionLinesRow row)
         {
            Rows.Add(row);
         }

         /// <summary>
         /// Values map to columns by position, in creation order. For example,
         /// AddInsertionLinesRow(12, 4, "x", p) stores 12, 4, "x" and p[8] in the four columns, in
         /// that order.
         /// </summary>
         public InsertionLinesRow AddInsertionLinesRow(int lineNumber, int lineOffset, string lineText, SymbolsRow parentSymbolsRow)
         {
            InsertionLinesRow result = (InsertionLinesRow)(this.NewRow());
            result.ItemArray = new object[] { lineNumber, lineOffset, lineText, parentSymbolsRow[8] };
            this.Rows.Add(result);
            return result;
         }

         public virtual IEnumerator GetEnumerator()
         {
            return Rows.GetEnumerator();
         }

         /// <summary>
         /// As in the other table, the column fields are rebound by name after base.Clone, so the
         /// copy's accessors use the copy's own columns.
         /// </summary>
         public override DataTable Clone()
         {
            ArchiveTable table = (ArchiveTable)(base.Clone());
            table.BindInsertionColumns();
            return table;
         }

         protected override DataTable CreateInstance()
         {
            return new ArchiveTable();
         }

         /// <summary>
         /// The names looked up here must match those given in CreateInsertionColumns, or the
         /// fields end up null.
         /// </summary>
         internal void BindInsertionColumns()
         {
            lineNumberColumn = base.Columns[Common.Lines.StringDecoder.Decode("", 1102505223)];
            lineOffsetColumn = base.Columns[Common.Lines.StringDecoder.Decode("", 443137907)];
            lineTextColumn = base.Columns[Common.Lines.StringDecoder.Decode("", 1653028133)];
            symbolsIdColumn = base.Columns[Common.Lines.StringDecoder.Decode("", 1848695275)];
         }

         private void CreateInsertionColumns()
         {
            // The two ints and the text are written as XML attributes; the fourth column is Hidden
            // like the other table's int column.
            lineNumberColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 1049782510), typeof(int), null, MappingType.Attribute);
            base.Columns.Add(lineNumberColumn);
            lineOffsetColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 686957077), typeof(int), null, MappingType.Attribute);
            base.Columns.Add(lineOffsetColumn);
            lineTextColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 313991426), typeof(string), null, MappingType.Attribute);
            base.Columns.Add(lineTextColumn);
            symbolsIdColumn = new DataColumn(Common.Lines.StringDecoder.Decode("", 329819141), typeof(int), null, MappingType.Hidden);
            base.Columns.Add(symbolsIdColumn);
         }

         public InsertionLinesRow NewInsertionLinesRow()
         {
            return ((InsertionLinesRow)(this.NewRow()));
         }

         /// <summary>
         /// Ensures every row created by this table is an InsertionLinesRow, which the casts in the
         /// event overrides depend on.
         /// </summary>
         protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
         {
            return new InsertionLinesRow(builder);
         }

         protected override Type GetRowType()
         {
            return typeof(InsertionLinesRow);
         }

         protected override void OnRowChanged(DataRowChangeEventArgs e)
         {
            // The base event runs before the typed InsertionLinesRowChanged handler.
            base.OnRowChanged(e);
            if ((rowChangedHandler != null))
            {
               rowChangedHandler(this, new InsertionLinesRowChangeEvent(((InsertionLinesRow)(e.Row)), e.Action));
            }

         }

         protected override void OnRowChanging(DataRowChangeEventArgs e)
         {
            base.OnRowChanging(e);
            if ((rowChangingHandler != null))
            {
               rowChangingHandler(this, new InsertionLinesRowChangeEvent(((InsertionLinesRow)(e.Row)), e.Action));
            }

         }

         protected override void OnRowDeleted(DataRowChangeEventArgs e)
         {
            base.OnRowDeleted(e);
            if ((rowDeletedHandler != null))
            {
               rowDeletedHandler(this, new InsertionLinesRowChangeEvent(((InsertionLinesRow)(e.Row)), e.Action));
            }

         }

         protected override void OnRowDeleting(DataRowChangeEventArgs e)
         {
            // Raised before deletion, so handlers can still read the row's current values.
            base.OnRowDeleting(e);
            if ((rowDeletingHandler != null))
            {
               rowDeletingHandler(this, new InsertionLinesRowChangeEvent(((InsertionLinesRow)(e.Row)), e.Action));
            }

         }

         public void RemoveInsertionLinesRow(InsertionLinesRow row)
         {
            Rows.Remove(row);
         }
      }

      [DebuggerStepThrough()]
      public partial class InsertionLinesRow : DataRow
      {
         /// <summary>
         /// InsertionLinesRow caches its ArchiveTable here so that its typed accessors reach the
         /// column fields directly.
         /// </summary>
         private ArchiveTable insertionLinesTable;

         public int LineNumber
         {
            get
            {
               try
               {
                  // Unboxing DBNull to int throws InvalidCastException, which becomes a
                  // StrongTypingException; check IsLineNumberNull first when the value may be
                  // unset.
                  return ((int)(this[insertionLinesTable.LineNumberColumn]));
               }
               catch (InvalidCastException Exception)
               {
                  throw new StrongTypingException(Common.Lines.StringDecoder.Decode("", 1227647782), Exception);
               }
            }
            set
            {
               this[insertionLinesTable.LineNumberColumn] = value;
            }
         }

         public int LineOffset
         {
            get
            {
               try
               {
                  // Fails the same way as LineNumber when the offset is DBNull.
                  return ((int)(this[insertionLinesTable.LineOffsetColumn]));
               }
               catch (InvalidCastException Exception)
               {
                  throw new StrongTypingException(Common.Lines.StringDecoder.Decode("", 1104972655), Exception);
               }
            }
            set
            {
               this[insertionLinesTable.LineOffsetColumn] = value;
            }
         }

         public string LineText
         {
            get
            {
               try
               {
                  // A DBNull text fails the string cast and is rethrown as StrongTypingException.
                  return ((string)(this[insertionLinesTable.LineTextColumn]));
               }
               catch (InvalidCastException Exception)
               {
                  throw new StrongTypingException(Common.Lines.StringDecoder.Decode("", 680718155), Exception);
               }
            }
            set
            {
               this[insertionLinesTable.LineTextColumn] = value;
            }
         }

         public SymbolsRow SymbolsRow
         {
            get
            {
               // Returns the parent SymbolsRow reached through the relation named here, looked up
               // on this row's table.
               return ((SymbolsRow)(this.GetParentRow(base.Table.ParentRelations[Common.Lines.StringDecoder.Decode("", 724961601)])));
            }
            set
            {
               this.SetParentRow(value, base.Table.ParentRelations[Common.Lines.StringDecoder.Decode("", 558321866)]);
            }
         }

         /// <summary>
         /// Only called from ArchiveTable.NewRowFromBuilder, so the cast to ArchiveTable holds.
         /// </summary>
         internal InsertionLinesRow(DataRowBuilder builder) : 
                 base(builder)
         {
            insertionLinesTable = ((ArchiveTable)(base.Table));
         }

         public bool IsLineNumberNull()
         {
            // Returns true when the line-number cell holds DBNull, the case in which the
            // LineNumber getter would throw.
            return this.IsNull(insertionLinesTable.LineNumberColumn);
         }
      }
   }
}
