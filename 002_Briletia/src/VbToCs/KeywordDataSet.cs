/*
 * Defines a typed ADO.NET data set that holds lists of keywords, where each list row owns entry
 * rows pairing one keyword string with another plus two flags. The constructor builds both tables,
 * a cascading foreign key and a nested relation, then watches the table and relation collections
 * so the cached table, column and relation fields are re-bound whenever something is removed.
 * Clone and XML deserialization go through the base DataSet and then call InitializeVars, so the
 * typed fields always point at the objects inside the current instance. Row changes are forwarded
 * from the base DataTable events to typed events that carry a typed row.
 */
namespace VbToCs {
    using System;
    using System.Data;
    using System.Xml;
    using System.IO;

    using XenoCode.Profiling;
    using XenoCode.User.Profile;
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Diagnostics.DebuggerStepThrough()]
    public partial class KeywordDataSet : System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the list table; it is set by InitClass and refreshed by
        /// InitializeVars, and becomes null if no table with the looked-up name exists.
        /// </summary>
        private KeywordListDataTable tableKeywordList;
        
        /// <summary>
        /// Cached reference to the entry table, kept in step with the Tables collection the same
        /// way as the list table field.
        /// </summary>
        private KeywordEntryDataTable tableKeywordEntry;
        
        /// <summary>
        /// Cached parent-child relation between list Id and entry KeywordList_Id; InitializeVars
        /// re-reads it by name, so it is null when the relation is absent.
        /// </summary>
        private System.Data.DataRelation relationKeywordListKeywordEntry;
        
        /// <summary>
        /// Builds the schema first and only then subscribes to collection changes, so the tables
        /// and relation added during InitClass do not trigger SchemaChanged.
        /// </summary>
        public KeywordDataSet() {
            MethodDefine1.Null();
            // Every member in this file brackets its work with an entry call that returns a token
            // and an exit call that takes that same token back; the number passed in differs for
            // each member.
            long token = XenoCode.User.Profile.Profile.OnEntry(1831);
                        this.InitClass();
                // One handler instance is shared by both collections, so removing a table or a
                // relation runs the same re-binding logic.
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                        base.Tables.CollectionChanged += schemaChangedHandler1;
                            base.Relations.CollectionChanged += schemaChangedHandler1;
            XenoCode.User.Profile.Profile.OnExit(token);
            }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up, so its value is only as fresh
        /// as the last InitClass or InitializeVars call.
        /// </summary>
        public KeywordListDataTable KeywordList {
            get {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1829);
                KeywordListDataTable retValue = this.tableKeywordList;
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
                }
        }
        
        public KeywordEntryDataTable KeywordEntry {
            get {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1830);
                KeywordEntryDataTable retValue = this.tableKeywordEntry;
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
                }
        }
                /// <summary>
                /// The base Clone copies the schema into a new instance of this type; the typed
                /// fields of that copy must then be re-bound to its own tables.
                /// </summary>
                public override DataSet Clone() {
                        MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1833);
            KeywordDataSet cln = ((KeywordDataSet)(base.Clone()));
                        // Without this step the copy's fields could point at tables other than the
                        // ones in its own Tables collection.
                        cln.InitializeVars();
            KeywordDataSet retValue = cln;
            XenoCode.User.Profile.Profile.OnExit(token);
            return retValue;
                }
        
        /// <summary>
        /// Returning false keeps the Tables property out of designer serialization; the schema is
        /// rebuilt by the constructor instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
                MethodDefine1.Null();
                                long token = XenoCode.User.Profile.Profile.OnEntry(1834);
            bool retValue = false;
            XenoCode.User.Profile.Profile.OnExit(token);
            return retValue;
            }
        
        /// <summary>
        /// Returning false likewise keeps Relations out of designer serialization, since InitClass
        /// recreates the relation.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
                MethodDefine1.Null();
                                long token = XenoCode.User.Profile.Profile.OnEntry(1835);
            bool retValue = false;
            XenoCode.User.Profile.Profile.OnExit(token);
            return retValue;
            }
        
        /// <summary>
        /// Reads an XML document into a plain DataSet, rebuilds typed tables from it and merges its
        /// schema and rows into this instance.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1836);
 
                        // Reset clears the tables and relations; each removal raises
                        // SchemaChanged, so the cached fields are nulled before the new tables
                        // arrive.
                        this.Reset();
                    // A plain DataSet is used as a staging area so the XML can be parsed without
                    // this instance's schema.
                    DataSet ds = new DataSet();
            ds.ReadXml(reader);
            // The table is looked up by the same string call and number that the list table's
            // default constructor uses for its TableName; if the XML has no such table, no typed
            // list table is added.
            if ((ds.Tables[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1756045960))] != null)) {
                // The copying constructor takes only name, case, locale, namespace, prefix and
                // capacity; columns are added later by the merge.
                base.Tables.Add(new KeywordListDataTable(ds.Tables[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1466091405))]));
                }
            // Same check for the entry table, using the same string call and number as the entry
            // table's default constructor.
            if ((ds.Tables[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 454394784))] != null)) {
                base.Tables.Add(new KeywordEntryDataTable(ds.Tables[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1442976693))]));
                }
                        // Data-set level settings are taken from the XML so the merge below does
                        // not meet conflicting values.
                        base.DataSetName = ds.DataSetName;
                        base.Prefix = ds.Prefix;
            base.Namespace = ds.Namespace;
                        base.Locale = ds.Locale;
                        base.CaseSensitive = ds.CaseSensitive;
                        base.EnforceConstraints = ds.EnforceConstraints;
            // Passing false keeps no existing changes, and MissingSchemaAction.Add creates in the
            // typed tables every column and relation found in the staged data.
            base.Merge(ds, false,  (System.Data.MissingSchemaAction.Add));
                        // Re-binds the typed fields once the merge has filled in the columns; the
                        // tables' own InitializeVars finds their columns only after this point.
                        this.InitializeVars();
            XenoCode.User.Profile.Profile.OnExit(token);
            }
        
        /// <summary>
        /// Produces the schema object by writing this data set's schema to memory and parsing it
        /// back.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1837);
            // The stream holds the whole schema text; it is not disposed here.
            MemoryStream stream = new MemoryStream();
                        this.WriteXmlSchema(new XmlTextWriter(stream, null));
                        // Rewinds so the reader starts at the first byte that was written.
                        stream.Position = 0;
            System.Xml.Schema.XmlSchema retValue = System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
            XenoCode.User.Profile.Profile.OnExit(token);
            return retValue;
        }
        
        /// <summary>
        /// Looks the tables and relation up by name in the current collections and stores them in
        /// the typed fields; each table then re-binds its own column fields, but only if it was
        /// found.
        /// </summary>
        internal void InitializeVars() {
            MethodDefine1.Null();
            long token = XenoCode.User.Profile.Profile.OnEntry(1838);
            // The cast fails with an exception if a table of that name exists but is not of the
            // typed class.
            this.tableKeywordList = ((KeywordListDataTable)(base.Tables[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1842886748))]));
            if ((this.tableKeywordList != null)) {
                        this.tableKeywordList.InitializeVars();
                        }
            this.tableKeywordEntry = ((KeywordEntryDataTable)(base.Tables[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1238559724))]));
            if ((this.tableKeywordEntry != null)) {
                        this.tableKeywordEntry.InitializeVars();
                        }
            // The relation indexer by name yields null for a missing name, so this field may end
            // up null after a removal.
            this.relationKeywordListKeywordEntry = base.Relations[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 497589717))];
            XenoCode.User.Profile.Profile.OnExit(token);
            }
        
        /// <summary>
        /// Builds the full schema for a new instance: data-set settings, both tables, the foreign
        /// key and the relation, in that order.
        /// </summary>
        private void InitClass() {
            MethodDefine1.Null();
            long token = XenoCode.User.Profile.Profile.OnEntry(1839);
                        base.DataSetName = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1020405678));
                        base.Prefix = "";
            base.Namespace = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1436610607));
            // The locale comes from a culture name returned by the string call; an unknown name
            // makes CultureInfo throw here.
            base.Locale = new System.Globalization.CultureInfo(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 461437181)));
            base.CaseSensitive = false;
            // Constraints are not enforced, so the foreign key and unique constraint are not
            // checked while rows are loaded or edited.
            base.EnforceConstraints = false;
            // Each table's default constructor calls its own InitClass, so the list table's Id
            // column exists before the foreign key below refers to it.
            this.tableKeywordList = new KeywordListDataTable();
            base.Tables.Add(this.tableKeywordList);
            this.tableKeywordEntry = new KeywordEntryDataTable();
            base.Tables.Add(this.tableKeywordEntry);
            // The key links the list table's Id (parent) to the entry table's KeywordList_Id
            // (child), one column on each side.
            System.Data.ForeignKeyConstraint fkc = new System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 18071637)), new System.Data.DataColumn[] {
                            this.tableKeywordList.Id}, new System.Data.DataColumn[] {
                            this.tableKeywordEntry.KeywordList_IdColumn});
            // The constraint is added to the child table, which is where ADO.NET keeps foreign
            // keys.
            this.tableKeywordEntry.Constraints.Add(fkc);
            // With AcceptRejectRule.None, accepting or rejecting changes on a list row does not
            // cascade to its entries.
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            // Deleting a list row deletes its entry rows; changing a list Id rewrites
            // KeywordList_Id in the matching entries.
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            // The final false stops the relation from creating its own constraints, since the
            // foreign key above already exists.
            this.relationKeywordListKeywordEntry = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1084405662)), new System.Data.DataColumn[] {
                            this.tableKeywordList.Id}, new System.Data.DataColumn[] {
                            this.tableKeywordEntry.KeywordList_IdColumn}, false);
                        // Nested makes XML output write each entry element inside its list
                        // element, and lets XML input link entries to lists by that nesting.
                        this.relationKeywordListKeywordEntry.Nested = true;
            base.Relations.Add(this.relationKeywordListKeywordEntry);
            XenoCode.User.Profile.Profile.OnExit(token);
            }
        
        /// <summary>
        /// Returns false so the designer does not serialize the KeywordList property.
        /// </summary>
        private bool ShouldSerializeKeywordList() {
                MethodDefine1.Null();
                                long token = XenoCode.User.Profile.Profile.OnEntry(1840);
            bool retValue = false;
            XenoCode.User.Profile.Profile.OnExit(token);
            return retValue;
            }
        
        /// <summary>
        /// Returns false so the designer does not serialize the KeywordEntry property.
        /// </summary>
        private bool ShouldSerializeKeywordEntry() {
                MethodDefine1.Null();
                                long token = XenoCode.User.Profile.Profile.OnEntry(1841);
            bool retValue = false;
            XenoCode.User.Profile.Profile.OnExit(token);
            return retValue;
            }
        
        /// <summary>
        /// Only removals trigger re-binding; additions are left alone because InitClass and
        /// ReadXmlSerializable already call InitializeVars after they add.
        /// </summary>
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1842);
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                        this.InitializeVars();
                        }
            XenoCode.User.Profile.Profile.OnExit(token);
            }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public partial class KeywordListDataTable : System.Data.DataTable, System.Collections.IEnumerable {

            /// <summary>
            /// Sets the table name first, then builds the columns between BeginInit and EndInit so
            /// the constraint added in InitClass is completed once initialization ends.
            /// </summary>
            public KeywordListDataTable() {
                this.TableName = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1756045960));
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from a parsed table, overriding the inherited value only
            /// where the source table differs from its own data set; columns are not copied here.
            /// </summary>
            internal KeywordListDataTable(System.Data.DataTable table) {
                this.TableName = table.TableName;
                // The source table must belong to a data set, since its DataSet property is read
                // on this line and the next checks.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, not by reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and capacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            
            /// <summary>
            /// The Id column; InitClass creates it and InitializeVars re-finds it by name after a
            /// clone or merge.
            /// </summary>
            private System.Data.DataColumn columnId;
            
            /// <summary>
            /// Backing delegate for the typed changed event; OnRowChanged invokes it only when at
            /// least one handler is attached.
            /// </summary>
            private KeywordListRowChangeEventHandler keywordListRowChanged;
            
            private KeywordListRowChangeEventHandler keywordListRowChanging;
            
            private KeywordListRowChangeEventHandler keywordListRowDeleted;
            
            private KeywordListRowChangeEventHandler keywordListRowDeleting;
            
            /// <summary>
            /// Number of rows in the Rows collection, including rows marked deleted but not yet
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1843);
                    int retValue = this.Rows.Count;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            /// <summary>
            /// Internal so the data set can use the column when building its foreign key and
            /// relation.
            /// </summary>
            internal System.Data.DataColumn Id {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1844);
                    System.Data.DataColumn retValue = this.columnId;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            /// <summary>
            /// Casts the row at the index to the typed row; an index outside the collection throws
            /// from Rows.
            /// </summary>
            public KeywordListRow this[int index] {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1845);
                    KeywordListRow retValue = ((KeywordListRow)(this.Rows[index]));
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            /// <summary>
            /// Enumerates the DataRow objects of Rows; callers must cast each item to
            /// KeywordListRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1858);
                System.Collections.IEnumerator retValue = this.Rows.GetEnumerator();
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// The base Clone builds the copy through CreateInstance and then copies the columns,
            /// so the copy's column field must be re-bound.
            /// </summary>
            public override DataTable Clone() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1859);
                KeywordListDataTable cln = ((KeywordListDataTable)(base.Clone()));
                cln.InitializeVars();
                KeywordListDataTable retValue = cln;
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Lets base operations such as Clone create this typed class instead of a plain
            /// DataTable.
            /// </summary>
            protected override System.Data.DataTable CreateInstance() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1860);
                KeywordListDataTable retValue = new KeywordListDataTable();
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Finds the Id column by name; the field is null if no column with that name exists.
            /// </summary>
            internal void InitializeVars() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1861);
                this.columnId = base.Columns[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 506630734))];
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Builds the single hidden Id column and makes it the primary key.
            /// </summary>
            private void InitClass() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1862);
                // The column holds integers and is mapped as Hidden, so it does not appear as an
                // element or attribute of the list in XML.
                this.columnId = new System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1911121686)), typeof(int), null, System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnId);
                // The true argument marks this unique constraint as the table's primary key on Id.
                this.Constraints.Add(new System.Data.UniqueConstraint(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1435188339)), new System.Data.DataColumn[] {
                                this.columnId}, true));
                            // Auto-increment fills Id for new rows, so callers do not have to
                            // supply one.
                            this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                XenoCode.User.Profile.Profile.OnExit(token);
                }
            
            /// <summary>
            /// Goes through NewRow, which builds the row via NewRowFromBuilder, so the cast always
            /// succeeds; the row is not yet added to the table.
            /// </summary>
            public KeywordListRow NewKeywordListRow() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1863);
                KeywordListRow retValue = ((KeywordListRow)(this.NewRow()));
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Called by the DataTable for every new row, which is why every row in this table is a
            /// KeywordListRow.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1864);
                KeywordListRow retValue = new KeywordListRow(builder);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Tells the DataTable which type to use for row arrays, so arrays it returns can be
            /// cast to KeywordListRow[].
            /// </summary>
            protected override System.Type GetRowType() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1865);
                System.Type retValue = typeof(KeywordListRow);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Raises the base event first, then the typed one with the same row and action.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1866);
                base.OnRowChanged(e);
                // The null check skips building event arguments when nobody has subscribed.
                if ((this.keywordListRowChanged != null)) {
                    this.keywordListRowChanged(this, new KeywordListRowChangeEvent(((KeywordListRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Typed counterpart raised before a change; a handler that throws here can stop the
            /// change in the base DataTable.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1867);
                base.OnRowChanging(e);
                if ((this.keywordListRowChanging != null)) {
                    this.keywordListRowChanging(this, new KeywordListRowChangeEvent(((KeywordListRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Raised after deletion, again after the base event.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1868);
                base.OnRowDeleted(e);
                if ((this.keywordListRowDeleted != null)) {
                    this.keywordListRowDeleted(this, new KeywordListRowChangeEvent(((KeywordListRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Raised before deletion, after the base deleting event.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1869);
                base.OnRowDeleting(e);
                if ((this.keywordListRowDeleting != null)) {
                    this.keywordListRowDeleting(this, new KeywordListRowChangeEvent(((KeywordListRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Adds a row already built with NewKeywordListRow; adding a row that belongs to
            /// another table throws from Rows.Add.
            /// </summary>
            public void AddKeywordListRow(KeywordListRow row)
            {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1856);
                this.Rows.Add(row);
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Creates and adds a list row with no values of its own, so its Id comes from the
            /// column's auto-increment.
            /// </summary>
            public KeywordListRow AddNewKeywordListRow()
            {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1857);
                KeywordListRow rowKeywordListRow = ((KeywordListRow)(this.NewRow()));
                            // One element for the single Id column; a null element leaves the
                            // auto-increment value in place.
                            object[] columnValuesArray = new object[1];
                    rowKeywordListRow.ItemArray = columnValuesArray;
                            this.Rows.Add(rowKeywordListRow);
                KeywordListRow retValue = rowKeywordListRow;
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Removes the row from the collection; with the cascade rule set by the data set, its
            /// entry rows are deleted too.
            /// </summary>
            public void RemoveKeywordListRow(KeywordListRow row)
            {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1870);
                this.Rows.Remove(row);
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// The add and remove accessors only combine or detach delegates on the backing field;
            /// this holds for all four typed events.
            /// </summary>
            public event KeywordListRowChangeEventHandler KeywordListRowChanging {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1848);
                    this.keywordListRowChanging += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1849);
                    this.keywordListRowChanging -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            public event KeywordListRowChangeEventHandler KeywordListRowChanged {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1846);
                    this.keywordListRowChanged += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1847);
                    this.keywordListRowChanged -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            public event KeywordListRowChangeEventHandler KeywordListRowDeleting {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1852);
                    this.keywordListRowDeleting += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1853);
                    this.keywordListRowDeleting -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            public event KeywordListRowChangeEventHandler KeywordListRowDeleted {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1850);
                    this.keywordListRowDeleted += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1851);
                    this.keywordListRowDeleted -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
        }
        
        /// <summary>
        /// Typed row of the list table; it has no typed Id property and reaches its entries through
        /// the relation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class KeywordListRow : System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, taken from the row builder's table when the row is constructed.
            /// </summary>
            private KeywordListDataTable tableKeywordList;
            
            /// <summary>
            /// Only the table calls this constructor, through NewRowFromBuilder.
            /// </summary>
            internal KeywordListRow(System.Data.DataRowBuilder rb) : 
                        base(rb) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1871);
                        this.tableKeywordList = ((KeywordListDataTable)(this.Table));
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Returns the entry rows linked to this list row, looked up through a child relation
            /// of this row's table.
            /// </summary>
            public KeywordEntryRow[] GetKeywordEntryRows() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1872);
                // The cast works because the entry table overrides GetRowType, so GetChildRows
                // builds a KeywordEntryRow array; a relation name not found in ChildRelations
                // makes GetChildRows throw.
                KeywordEntryRow[] retValue = ((KeywordEntryRow[])(this.GetChildRows(this.Table.ChildRelations[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1286957660))])));
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
        }
        
        /// <summary>
        /// Event arguments that pair a typed list row with the DataRowAction reported by the base
        /// event.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class KeywordListRowChangeEvent : System.EventArgs {
            
            private KeywordListRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values without checks; the row may be null if the caller passes null.
            /// </summary>
            public KeywordListRowChangeEvent(KeywordListRow row, System.Data.DataRowAction action) {
                            MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1875);
                this.eventRow = row;
                this.eventAction = action;
                XenoCode.User.Profile.Profile.OnExit(token);
                }
            
            public KeywordListRow Row {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1873);
                    KeywordListRow retValue = this.eventRow;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1874);
                    System.Data.DataRowAction retValue = this.eventAction;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public partial class KeywordEntryDataTable : System.Data.DataTable, System.Collections.IEnumerable {

            /// <summary>
            /// Sets the name, then builds the five columns inside BeginInit and EndInit.
            /// </summary>
            public KeywordEntryDataTable() {
                this.TableName = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 454394784));
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Same copying rules as the list table's copying constructor: settings are taken over
            /// only where they differ from the source data set, and columns come later from the
            /// merge.
            /// </summary>
            internal KeywordEntryDataTable(System.Data.DataTable table) {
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
            /// Column holding the VBKeyword string of each entry.
            /// </summary>
            private System.Data.DataColumn columnVBKeyword;
            
            private System.Data.DataColumn columnCSKeyword;
            
            private System.Data.DataColumn columnNotMapped;
            
            private System.Data.DataColumn columnLowerCase;
            
            /// <summary>
            /// Hidden integer column holding the Id of the parent list row; the data set's foreign
            /// key and relation use it.
            /// </summary>
            private System.Data.DataColumn columnKeywordList_Id;
            
            /// <summary>
            /// Backing delegate for the typed changed event of entry rows.
            /// </summary>
            private KeywordEntryRowChangeEventHandler keywordEntryRowChanged;
            
            private KeywordEntryRowChangeEventHandler keywordEntryRowChanging;
            
            private KeywordEntryRowChangeEventHandler keywordEntryRowDeleted;
            
            private KeywordEntryRowChangeEventHandler keywordEntryRowDeleting;
            
            /// <summary>
            /// Row count including rows marked deleted but not yet accepted.
            /// </summary>
            public int Count {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1876);
                    int retValue = this.Rows.Count;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            /// <summary>
            /// The column accessors are internal and are used by KeywordEntryRow to read and write
            /// values by column object rather than by name.
            /// </summary>
            internal System.Data.DataColumn VBKeywordColumn {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1877);
                    System.Data.DataColumn retValue = this.columnVBKeyword;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            internal System.Data.DataColumn CSKeywordColumn {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1878);
                    System.Data.DataColumn retValue = this.columnCSKeyword;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            internal System.Data.DataColumn NotMappedColumn {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1879);
                    System.Data.DataColumn retValue = this.columnNotMapped;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            internal System.Data.DataColumn LowerCaseColumn {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1880);
                    System.Data.DataColumn retValue = this.columnLowerCase;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            /// <summary>
            /// Used by the data set when building the foreign key and relation to the list table.
            /// </summary>
            internal System.Data.DataColumn KeywordList_IdColumn {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1881);
                    System.Data.DataColumn retValue = this.columnKeywordList_Id;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            /// <summary>
            /// Typed indexer; an index outside Rows throws from the collection.
            /// </summary>
            public KeywordEntryRow this[int index] {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1882);
                    KeywordEntryRow retValue = ((KeywordEntryRow)(this.Rows[index]));
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            /// <summary>
            /// Enumerates the rows as plain objects that must be cast to KeywordEntryRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1895);
                System.Collections.IEnumerator retValue = this.Rows.GetEnumerator();
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Re-binds all five column fields of the copy after the base Clone.
            /// </summary>
            public override DataTable Clone() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1896);
                KeywordEntryDataTable cln = ((KeywordEntryDataTable)(base.Clone()));
                cln.InitializeVars();
                KeywordEntryDataTable retValue = cln;
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Lets base operations create this typed class instead of a plain DataTable.
            /// </summary>
            protected override System.Data.DataTable CreateInstance() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1897);
                KeywordEntryDataTable retValue = new KeywordEntryDataTable();
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Finds each column by name; any name not present leaves its field null, and the row
            /// properties that use it then fail.
            /// </summary>
            internal void InitializeVars() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1898);
                this.columnVBKeyword = base.Columns[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 121701342))];
                this.columnCSKeyword = base.Columns[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 628545686))];
                this.columnNotMapped = base.Columns[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2056501770))];
                this.columnLowerCase = base.Columns[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 286680788))];
                this.columnKeywordList_Id = base.Columns[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 335183085))];
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Adds the columns in a fixed order: VBKeyword, CSKeyword, NotMapped, LowerCase,
            /// KeywordList_Id; AddKeywordEntryRow relies on that order for its value array.
            /// </summary>
            private void InitClass() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1899);
                // The two strings and the two flags are mapped as Element, so each becomes a child
                // element of the entry in XML.
                this.columnVBKeyword = new System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 429717381)), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVBKeyword);
                this.columnCSKeyword = new System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 588777465)), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSKeyword);
                this.columnNotMapped = new System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1772603078)), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotMapped);
                this.columnLowerCase = new System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1300468179)), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowerCase);
                // The parent link is Hidden, so in XML an entry is tied to its list only through
                // the nesting set up by the data set.
                this.columnKeywordList_Id = new System.Data.DataColumn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1903385524)), typeof(int), null, System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnKeywordList_Id);
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// The returned row is detached until it is added with AddKeywordEntryRow.
            /// </summary>
            public KeywordEntryRow NewKeywordEntryRow() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1900);
                KeywordEntryRow retValue = ((KeywordEntryRow)(this.NewRow()));
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Builds every new row of this table as a KeywordEntryRow.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1901);
                KeywordEntryRow retValue = new KeywordEntryRow(builder);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Gives the row type used when the DataTable creates arrays, such as the array
            /// returned by GetChildRows.
            /// </summary>
            protected override System.Type GetRowType() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1902);
                System.Type retValue = typeof(KeywordEntryRow);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Raises the base event and then the typed one; the other three overrides below follow
            /// the same order.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1903);
                base.OnRowChanged(e);
                if ((this.keywordEntryRowChanged != null)) {
                    this.keywordEntryRowChanged(this, new KeywordEntryRowChangeEvent(((KeywordEntryRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1904);
                base.OnRowChanging(e);
                if ((this.keywordEntryRowChanging != null)) {
                    this.keywordEntryRowChanging(this, new KeywordEntryRowChangeEvent(((KeywordEntryRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1905);
                base.OnRowDeleted(e);
                if ((this.keywordEntryRowDeleted != null)) {
                    this.keywordEntryRowDeleted(this, new KeywordEntryRowChangeEvent(((KeywordEntryRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1906);
                base.OnRowDeleting(e);
                if ((this.keywordEntryRowDeleting != null)) {
                    this.keywordEntryRowDeleting(this, new KeywordEntryRowChangeEvent(((KeywordEntryRow)(e.Row)), e.Action));
                    }
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Adds a prepared row; it must come from NewKeywordEntryRow of this table.
            /// </summary>
            public void AddKeywordEntryRow(KeywordEntryRow row)
            {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1893);
                this.Rows.Add(row);
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Builds, fills and adds an entry row in one step and returns it; the last argument is
            /// the parent list row.
            /// </summary>
            public KeywordEntryRow AddKeywordEntryRow(string VBKeyword, string CSKeyword, bool NotMapped, bool LowerCase, KeywordListRow parentKeywordListRowByFK_KeywordEntry_KeywordList)
            {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1894);
                // NewRow goes through NewRowFromBuilder, so the cast cannot fail.
                KeywordEntryRow rowObject = ((KeywordEntryRow)(this.NewRow()));
                            // Values are listed in column order; the last one is element 0 of the
                            // parent row, which is its Id, since Id is the list table's only
                            // column in InitClass. A null parent fails when it is indexed.
                            object[] columnValuesArray = new object[] {
                        VBKeyword,
                        CSKeyword,
                        NotMapped,
                        LowerCase,
                        parentKeywordListRowByFK_KeywordEntry_KeywordList[0]};
                // ItemArray assigns all five values at once; a value that cannot be converted to
                // its column type throws.
                rowObject.ItemArray = columnValuesArray;
                            // Adding raises the changing and changed events and, while constraints
                            // are not enforced, does not check the parent Id.
                            this.Rows.Add(rowObject);
                KeywordEntryRow retValue = rowObject;
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Removes the row from the collection; it is then detached.
            /// </summary>
            public void RemoveKeywordEntryRow(KeywordEntryRow row)
            {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1907);
                this.Rows.Remove(row);
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// The accessors only combine or detach delegates; OnRowChanging invokes the result.
            /// </summary>
            public event KeywordEntryRowChangeEventHandler KeywordEntryRowChanging {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1885);
                    this.keywordEntryRowChanging += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1886);
                    this.keywordEntryRowChanging -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            public event KeywordEntryRowChangeEventHandler KeywordEntryRowChanged {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1883);
                    this.keywordEntryRowChanged += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1884);
                    this.keywordEntryRowChanged -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            public event KeywordEntryRowChangeEventHandler KeywordEntryRowDeleting {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1889);
                    this.keywordEntryRowDeleting += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1890);
                    this.keywordEntryRowDeleting -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            public event KeywordEntryRowChangeEventHandler KeywordEntryRowDeleted {
                add {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1887);
                    this.keywordEntryRowDeleted += value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
                remove {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1888);
                    this.keywordEntryRowDeleted -= value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
        }
        
        /// <summary>
        /// Typed row of the entry table, with properties for each data column and a property for
        /// the parent list row.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class KeywordEntryRow : System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, used to reach the column objects without looking them up by
            /// name.
            /// </summary>
            private KeywordEntryDataTable tableKeywordEntry;
                        
            /// <summary>
            /// Only NewRowFromBuilder of the entry table calls this constructor.
            /// </summary>
            internal KeywordEntryRow(System.Data.DataRowBuilder rb) : 
                        base(rb) {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1918);
                        this.tableKeywordEntry = ((KeywordEntryDataTable)(this.Table));
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Reads and writes the VBKeyword column of this row.
            /// </summary>
            public string VBKeyword {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1908);
                    try {
                        // A DBNull value cannot be cast to string, which raises the
                        // InvalidCastException handled below; callers can test first with
                        // IsVBKeywordNull.
                        string retValue = ((string)(this[this.tableKeywordEntry.VBKeywordColumn]));
                        XenoCode.User.Profile.Profile.OnExit(token);
                        return retValue;
                    }
                    catch (System.InvalidCastException e) {
                        // Wraps the cast failure in StrongTypingException with a message from the
                        // string call, keeping the original as the inner exception.
                        throw new System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2132310547)), e);
                    }
                }
                // Writes through the column object; a null string is stored as given and is not
                // turned into DBNull here, for which SetVBKeywordNull exists.
                set {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1909);
                    this[this.tableKeywordEntry.VBKeywordColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            /// <summary>
            /// Same read and write pattern as VBKeyword, for the CSKeyword column.
            /// </summary>
            public string CSKeyword {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1910);
                    try {
                        string retValue = ((string)(this[this.tableKeywordEntry.CSKeywordColumn]));
                        XenoCode.User.Profile.Profile.OnExit(token);
                        return retValue;
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 787143916)), e);
                    }
                }
                set {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1911);
                    this[this.tableKeywordEntry.CSKeywordColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            /// <summary>
            /// A DBNull value cannot be unboxed to bool, so reading an unset flag throws
            /// StrongTypingException.
            /// </summary>
            public bool NotMapped {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1912);
                    try {
                        bool retValue = ((bool)(this[this.tableKeywordEntry.NotMappedColumn]));
                        XenoCode.User.Profile.Profile.OnExit(token);
                        return retValue;
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1706127734)), e);
                    }
                }
                set {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1913);
                    this[this.tableKeywordEntry.NotMappedColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            /// <summary>
            /// Same pattern as NotMapped for the LowerCase flag.
            /// </summary>
            public bool LowerCase {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1914);
                    try {
                        bool retValue = ((bool)(this[this.tableKeywordEntry.LowerCaseColumn]));
                        XenoCode.User.Profile.Profile.OnExit(token);
                        return retValue;
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 959226695)), e);
                    }
                }
                set {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1915);
                    this[this.tableKeywordEntry.LowerCaseColumn] = value;
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            /// <summary>
            /// Reaches the parent list row through a parent relation of this table looked up by
            /// name.
            /// </summary>
            public KeywordListRow KeywordListRow {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1916);
                    // GetParentRow returns null when the row has no parent list row.
                    KeywordListRow retValue = ((KeywordListRow)(this.GetParentRow(this.Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1576219264))])));
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
                set {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1917);
                    // Setting a parent copies its Id into this row's KeywordList_Id through the
                    // relation.
                    this.SetParentRow(value, this.Table.ParentRelations[string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 916462099))]);
                    XenoCode.User.Profile.Profile.OnExit(token);
                }
            }
            
            /// <summary>
            /// Tests for DBNull before VBKeyword is read, since the getter throws on DBNull.
            /// </summary>
            public bool IsVBKeywordNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1919);
                bool retValue = this.IsNull(this.tableKeywordEntry.VBKeywordColumn);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Stores DBNull rather than a null reference, which is what IsVBKeywordNull detects.
            /// </summary>
            public void SetVBKeywordNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1920);
                this[this.tableKeywordEntry.VBKeywordColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Tests the CSKeyword column for DBNull.
            /// </summary>
            public bool IsCSKeywordNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1921);
                bool retValue = this.IsNull(this.tableKeywordEntry.CSKeywordColumn);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Clears CSKeyword to DBNull.
            /// </summary>
            public void SetCSKeywordNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1922);
                this[this.tableKeywordEntry.CSKeywordColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Tests the NotMapped flag for DBNull, which a row created without a value for it has.
            /// </summary>
            public bool IsNotMappedNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1923);
                bool retValue = this.IsNull(this.tableKeywordEntry.NotMappedColumn);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Clears the NotMapped flag to DBNull.
            /// </summary>
            public void SetNotMappedNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1924);
                this[this.tableKeywordEntry.NotMappedColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(token);
            }
            
            /// <summary>
            /// Tests the LowerCase flag for DBNull.
            /// </summary>
            public bool IsLowerCaseNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1925);
                bool retValue = this.IsNull(this.tableKeywordEntry.LowerCaseColumn);
                XenoCode.User.Profile.Profile.OnExit(token);
                return retValue;
            }
            
            /// <summary>
            /// Clears the LowerCase flag to DBNull.
            /// </summary>
            public void SetLowerCaseNull() {
                MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1926);
                this[this.tableKeywordEntry.LowerCaseColumn] = System.Convert.DBNull;
                XenoCode.User.Profile.Profile.OnExit(token);
            }
        }
        
        /// <summary>
        /// Event arguments pairing a typed entry row with the action from the base row event.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class KeywordEntryRowChangeEvent : System.EventArgs {
            
            private KeywordEntryRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action as given, without checks.
            /// </summary>
            public KeywordEntryRowChangeEvent(KeywordEntryRow row, System.Data.DataRowAction action) {
                            MethodDefine1.Null();
                long token = XenoCode.User.Profile.Profile.OnEntry(1929);
                this.eventRow = row;
                this.eventAction = action;
                XenoCode.User.Profile.Profile.OnExit(token);
                }
            
            /// <summary>
            /// Returns the row passed in by the raising override.
            /// </summary>
            public KeywordEntryRow Row {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1927);
                    KeywordEntryRow retValue = this.eventRow;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    MethodDefine1.Null();
                    long token = XenoCode.User.Profile.Profile.OnEntry(1928);
                    System.Data.DataRowAction retValue = this.eventAction;
                    XenoCode.User.Profile.Profile.OnExit(token);
                    return retValue;
                }
            }
        }
        
        /// <summary>
        /// Signature used by the four typed events of the list table.
        /// </summary>
        public delegate void KeywordListRowChangeEventHandler(object sender, KeywordListRowChangeEvent e);
        
        /// <summary>
        /// Signature used by the four typed events of the entry table.
        /// </summary>
        public delegate void KeywordEntryRowChangeEventHandler(object sender, KeywordEntryRowChangeEvent e);
    }
}
