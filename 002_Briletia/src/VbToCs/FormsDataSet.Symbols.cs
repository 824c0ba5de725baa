/*
 * A typed DataSet holds one table of project and position strings, with a hidden auto-numbered
 * key, and a typed row class to read and write it. CaseTable creates its nine columns and keeps
 * them in fields. It relays the base table's row events as SymbolsRow events. SymbolsRow reads and
 * writes its cells through those same fields, so the fields must be set before any row is used.
 * The fields are set by BuildColumns in the constructor, or by InitializeColumns after Clone.
 */
namespace VbToCs {
  
  
  /// <summary>
  ///Represents a strongly typed in-memory cache of data.
  ///</summary>
  public partial class FormsDataSet : global::System.Data.DataSet
  {
    
    /// <summary>
    /// Reacts only to Remove actions; Add and Refresh changes leave the dataset alone. After a
    /// removal, the table and relation setup runs again.
    /// </summary>
    private void HandleCollectionRemoved(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
    {
      if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
          this.InitializeTablesAndRelations();
      }
    }

    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class CaseTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
    {

      /// <summary>
      /// BuildColumns runs between BeginInit and EndInit, so the columns, constraint and flags are
      /// applied as one initialization batch.
      /// </summary>
      public CaseTable()
      {
        this.TableName = Common.Lines.StringDecoder.Decode("", 1788884448);
        this.BeginInit();
        this.BuildColumns();
        this.EndInit();
      }

      /// <summary>
      /// Copies only table-level settings; no columns are added here, so the column fields stay
      /// null until InitializeColumns runs. The source table must belong to a DataSet, because each
      /// comparison below reads table.DataSet.
      /// </summary>
      internal CaseTable(global::System.Data.DataTable table)
      {
        this.TableName = table.TableName;
        // CaseSensitive, Locale and Namespace are copied only when they differ from the DataSet's
        // value. Where they match, the new table keeps inheriting the value instead of fixing a
        // copy.
        if ((table.CaseSensitive != table.DataSet.CaseSensitive))
        {
          this.CaseSensitive = table.CaseSensitive;
        }
        // Locales are compared by their ToString names, so two CultureInfo objects for the same
        // culture count as equal.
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
      /// Cached column references, one per column in BuildColumns order. SymbolsRow reaches its
      /// cells through the internal properties that return these.
      /// </summary>
      private global::System.Data.DataColumn rootNamespaceColumn;

      private global::System.Data.DataColumn startupObjectColumn;

      private global::System.Data.DataColumn projectFileStemColumn;

      private global::System.Data.DataColumn currentFileColumn;

      private global::System.Data.DataColumn currentClassColumn;

      private global::System.Data.DataColumn pathColumn;

      private global::System.Data.DataColumn titleColumn;

      private global::System.Data.DataColumn descriptionColumn;

      private global::System.Data.DataColumn idColumn;

      /// <summary>
      /// Backing delegates for the four typed events. Each stays null while it has no subscribers,
      /// which the OnRow overrides check before raising.
      /// </summary>
      private SymbolsRowChangeEventHandler symbolsRowChanged;

      private SymbolsRowChangeEventHandler symbolsRowChanging;

      private SymbolsRowChangeEventHandler symbolsRowDeleted;

      private SymbolsRowChangeEventHandler symbolsRowDeleting;

      /// <summary>
      /// Equals Rows.Count, which also counts rows marked Deleted until their changes are accepted.
      /// </summary>
      public int Count
      {
        get
        {
          return this.Rows.Count;
        }
      }

      internal global::System.Data.DataColumn RootNamespaceColumn
      {
        get
        {
          return this.rootNamespaceColumn;
        }
      }

      internal global::System.Data.DataColumn StartupObjectColumn
      {
        get
        {
          return this.startupObjectColumn;
        }
      }

      internal global::System.Data.DataColumn ProjectFileStemColumn
      {
        get
        {
          return this.projectFileStemColumn;
        }
      }

      internal global::System.Data.DataColumn CurrentFileColumn
      {
        get
        {
          return this.currentFileColumn;
        }
      }

      internal global::System.Data.DataColumn CurrentClassColumn
      {
        get
        {
          return this.currentClassColumn;
        }
      }

      /// <summary>
      /// Returns the LastSubName column.
      /// </summary>
      internal global::System.Data.DataColumn CurrentProcedureColumn
      {
        get
        {
          return this.pathColumn;
        }
      }

      /// <summary>
      /// Returns the LastSubLine column.
      /// </summary>
      internal global::System.Data.DataColumn BackupDirectoryColumn
      {
        get
        {
          return this.titleColumn;
        }
      }

      /// <summary>
      /// Returns the TypeName column, which does not allow nulls.
      /// </summary>
      internal global::System.Data.DataColumn VBPDirectoryColumn
      {
        get
        {
          return this.descriptionColumn;
        }
      }

      /// <summary>
      /// Returns the UniqueId column, the auto-incremented primary key.
      /// </summary>
      internal global::System.Data.DataColumn FileIDColumn
      {
        get
        {
          return this.idColumn;
        }
      }

      /// <summary>
      /// Casts the row at the index. An index outside 0 to Count-1 throws from the Rows collection.
      /// </summary>
      public SymbolsRow this[int index]
      {
        get
        {
          return ((SymbolsRow)(this.Rows[index]));
        }
      }

      /// <summary>
      /// Each accessor rebuilds the invocation list with Delegate.Combine or Delegate.Remove.
      /// Removing a handler that was never added leaves the list unchanged.
      /// </summary>
      public event SymbolsRowChangeEventHandler SymbolsRowChanged
      {
        add
        {
          this.symbolsRowChanged = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Combine(this.symbolsRowChanged, value)));
        }
        remove
        {
          this.symbolsRowChanged = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Remove(this.symbolsRowChanged, value)));
        }
      }

      public event SymbolsRowChangeEventHandler SymbolsRowChanging
      {
        add
        {
          this.symbolsRowChanging = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Combine(this.symbolsRowChanging, value)));
        }
        remove
        {
          this.symbolsRowChanging = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Remove(this.symbolsRowChanging, value)));
        }
      }

      public event SymbolsRowChangeEventHandler SymbolsRowDeleted
      {
        add
        {
          this.symbolsRowDeleted = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Combine(this.symbolsRowDeleted, value)));
        }
        remove
        {
          this.symbolsRowDeleted = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Remove(this.symbolsRowDeleted, value)));
        }
      }

      public event SymbolsRowChangeEventHandler SymbolsRowDeleting
      {
        add
        {
          this.symbolsRowDeleting = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Combine(this.symbolsRowDeleting, value)));
        }
        remove
        {
          this.symbolsRowDeleting = ((SymbolsRowChangeEventHandler)(global::System.Delegate.Remove(this.symbolsRowDeleting, value)));
        }
      }

      public void AddSymbolsRow(SymbolsRow row)
      {
        this.Rows.Add(row);
      }

      /// <summary>
      /// The array is applied by position, so its order must match the column order in
      /// BuildColumns. The trailing null lets UniqueId take its auto-increment value. With the
      /// default seed and step, the first row gets 0, then 1, 2 and so on. A null TypeName leaves a
      /// required column empty, so Rows.Add rejects the row.
      /// </summary>
      public SymbolsRow AddSymbolsRowWithValues(string RootNamespace, string StartupObject, string ProjectFileStem, string CurrentFile, string CurrentClass, string LastSubName, string LastSubLine, string TypeName)
      {
        SymbolsRow rowSymbols = ((SymbolsRow)(this.NewRow()));
        object[] columnValuesArray = new object[] {
                RootNamespace,
                StartupObject,
                ProjectFileStem,
                CurrentFile,
                CurrentClass,
                LastSubName,
                LastSubLine,
                TypeName,
                null
        };
        rowSymbols.ItemArray = columnValuesArray;
        this.Rows.Add(rowSymbols);
        return rowSymbols;
      }

      public virtual global::System.Collections.IEnumerator GetEnumerator()
      {
        return this.Rows.GetEnumerator();
      }

      /// <summary>
      /// Re-reads the column fields by name from the clone's own Columns, so the clone's rows use
      /// the clone's columns and not this table's.
      /// </summary>
      public override global::System.Data.DataTable Clone()
      {
        CaseTable cln = ((CaseTable)(base.Clone()));
        cln.InitializeColumns();
        return cln;
      }

      /// <summary>
      /// Lets base DataTable operations such as Clone create a CaseTable, so the result can be cast
      /// back.
      /// </summary>
      protected override global::System.Data.DataTable CreateInstance()
      {
        return new CaseTable();
      }

      /// <summary>
      /// Uses the names from BuildColumns. DataColumnCollection returns null for a name it lacks,
      /// so a schema missing a column leaves that field null.
      /// </summary>
      internal void InitializeColumns()
      {
        this.rootNamespaceColumn = base.Columns[("RootNamespace")];
        this.startupObjectColumn = base.Columns[("StartupObject")];
        this.projectFileStemColumn = base.Columns[("ProjectFileStem")];
        this.currentFileColumn = base.Columns[("CurrentFile")];
        this.currentClassColumn = base.Columns[("CurrentClass")];
        this.pathColumn = base.Columns[("LastSubName")];
        this.titleColumn = base.Columns[("LastSubLine")];
        this.descriptionColumn = base.Columns[("TypeName")];
        this.idColumn = base.Columns[("UniqueId")];
      }

      /// <summary>
      /// The order of the Columns.Add calls fixes the ItemArray positions used by
      /// AddSymbolsRowWithValues. UniqueId uses MappingType.Hidden, so it is kept out of the
      /// visible element columns.
      /// </summary>
      private void BuildColumns()
      {
        this.rootNamespaceColumn = new global::System.Data.DataColumn("RootNamespace", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.rootNamespaceColumn);
        this.startupObjectColumn = new global::System.Data.DataColumn("StartupObject", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.startupObjectColumn);
        this.projectFileStemColumn = new global::System.Data.DataColumn("ProjectFileStem", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.projectFileStemColumn);
        this.currentFileColumn = new global::System.Data.DataColumn("CurrentFile", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.currentFileColumn);
        this.currentClassColumn = new global::System.Data.DataColumn("CurrentClass", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.currentClassColumn);
        this.pathColumn = new global::System.Data.DataColumn("LastSubName", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.pathColumn);
        this.titleColumn = new global::System.Data.DataColumn("LastSubLine", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.titleColumn);
        this.descriptionColumn = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
        base.Columns.Add(this.descriptionColumn);
        this.idColumn = new global::System.Data.DataColumn("UniqueId", typeof(int), null, global::System.Data.MappingType.Hidden);
        base.Columns.Add(this.idColumn);
        // The true argument makes this unique constraint the table's primary key on UniqueId, so
        // rows can be looked up by that key.
        base.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                this.idColumn}, true));
        // TypeName is the only string column that refuses DBNull; all the others may stay empty.
        this.descriptionColumn.AllowDBNull = false;
        this.idColumn.AutoIncrement = true;
        this.idColumn.AllowDBNull = false;
        this.idColumn.Unique = true;
      }

      public SymbolsRow NewSymbolsRow()
      {
        return ((SymbolsRow)(this.NewRow()));
      }

      /// <summary>
      /// Lets NewRow and NewSymbolsRow produce SymbolsRow instances, which makes their casts valid.
      /// </summary>
      protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
      {
        return new SymbolsRow(builder);
      }

      /// <summary>
      /// Tells the base table which row type to expect, to match NewRowFromBuilder.
      /// </summary>
      protected override global::System.Type GetRowType()
      {
        return typeof(SymbolsRow);
      }

      /// <summary>
      /// The base untyped event fires first, then the typed event with the same row and action.
      /// </summary>
      protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
      {
        base.OnRowChanged(e);
        if ((this.symbolsRowChanged != null))
        {
          this.symbolsRowChanged(this, new SymbolRowChangeEvent(((SymbolsRow)(e.Row)), e.Action));
        }
      }

      /// <summary>
      /// Fires before the change is committed, base event first. A handler that throws stops the
      /// change.
      /// </summary>
      protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
      {
        base.OnRowChanging(e);
        if ((this.symbolsRowChanging != null))
        {
          this.symbolsRowChanging(this, new SymbolRowChangeEvent(((SymbolsRow)(e.Row)), e.Action));
        }
      }

      /// <summary>
      /// Runs after a row is marked deleted; the typed event carries that row.
      /// </summary>
      protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
      {
        base.OnRowDeleted(e);
        if ((this.symbolsRowDeleted != null))
        {
          this.symbolsRowDeleted(this, new SymbolRowChangeEvent(((SymbolsRow)(e.Row)), e.Action));
        }
      }

      /// <summary>
      /// Runs before deletion; the typed handler gets the row while it is still intact.
      /// </summary>
      protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
      {
        base.OnRowDeleting(e);
        if ((this.symbolsRowDeleting != null))
        {
          this.symbolsRowDeleting(this, new SymbolRowChangeEvent(((SymbolsRow)(e.Row)), e.Action));
        }
      }

      /// <summary>
      /// Rows.Remove takes the row out of the collection entirely, instead of only marking it
      /// Deleted, so no pending change stays behind for it.
      /// </summary>
      public void RemoveSymbolsRow(SymbolsRow row)
      {
        this.Rows.Remove(row);
      }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class SymbolsRow : global::System.Data.DataRow
    {
      
      /// <summary>
      /// The owning table; every property reads its column through this table's internal column
      /// accessors.
      /// </summary>
      private CaseTable symbolTable;
      
      /// <summary>
      /// A DBNull cell fails the string cast with InvalidCastException. The getter rethrows it as
      /// StrongTypingException, keeping the original as the inner exception.
      /// </summary>
      public string RootNamespace
      {
        get
        {
          try
          {
            return ((string)(this[this.symbolTable.RootNamespaceColumn]));
          }
          catch (global::System.InvalidCastException e)
          {
            throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
          }
        }
        set
        {
          this[this.symbolTable.RootNamespaceColumn] = value;
        }
      }
      
      /// <summary>
      /// Same pattern for the StartupObject column: reading an empty cell throws
      /// StrongTypingException.
      /// </summary>
      public string StartupObject
      {
        get
        {
          try
          {
            return ((string)(this[this.symbolTable.StartupObjectColumn]));
          }
          catch (global::System.InvalidCastException e)
          {
            throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
          }
        }
        set
        {
          this[this.symbolTable.StartupObjectColumn] = value;
        }
      }
      
      /// <summary>
      /// Reads and writes the ProjectFileStem column, with the same DBNull handling.
      /// </summary>
      public string ProjectFileStem
      {
        get
        {
          try
          {
            return ((string)(this[this.symbolTable.ProjectFileStemColumn]));
          }
          catch (global::System.InvalidCastException e)
          {
            throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
          }
        }
        set
        {
          this[this.symbolTable.ProjectFileStemColumn] = value;
        }
      }
      
      /// <summary>
      /// Reads and writes the CurrentFile column, with the same DBNull handling.
      /// </summary>
      public string CurrentFile
      {
        get
        {
          try
          {
            return ((string)(this[this.symbolTable.CurrentFileColumn]));
          }
          catch (global::System.InvalidCastException e)
          {
            throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
          }
        }
        set
        {
          this[this.symbolTable.CurrentFileColumn] = value;
        }
      }
      
      /// <summary>
      /// Reads and writes the CurrentClass column; an empty cell makes the getter throw and does
      /// not return null.
      /// </summary>
      public string CurrentClass
      {
        get
        {
          try
          {
            return ((string)(this[this.symbolTable.CurrentClassColumn]));
          }
          catch (global::System.InvalidCastException e)
          {
            throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
          }
        }
        set
        {
          this[this.symbolTable.CurrentClassColumn] = value;
        }
      }
    }
  }
}
