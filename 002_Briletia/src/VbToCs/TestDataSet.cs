/*
 * Holds an in-memory table of rows with five required string fields (ShortName, Status, VBPath,
 * OutPath, Language), wrapped in a DataSet subclass that exposes it through the Test property and
 * typed row accessors. The outer set either builds its schema in InitClass or rebuilds it from a
 * serialized XML schema or from XML data. After each rebuild, InitVars re-binds the cached table
 * and column fields to the table actually in the collection. The nested table creates typed rows
 * through the row-builder hook and re-raises the base row events to its own typed handlers. Rows
 * read and write their fields through the column references cached by their table, so those caches
 * must be current before any row property is used.
 */
namespace VbToCs {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public class TestDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached reference to the typed table, set by InitClass or InitVars; it stays null when
        /// the Tables collection holds no table under the looked-up name.
        /// </summary>
        private TestDataTable tableTest;

        public TestDataTable Test {
            get {
                return this.tableTest;
            }
        }

        /// <summary>
        /// InitClass runs before the handlers are attached, so adding the table inside InitClass
        /// does not reach SchemaChanged.
        /// </summary>
        public TestDataSet() {
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Deserialization path: when a schema string is stored, the schema is rebuilt in a
        /// temporary DataSet and merged in; otherwise the fixed schema from InitClass is used. Row
        /// data is restored afterwards in both cases.
        /// </summary>
        protected TestDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // The entry name comes from StringDecoder.Decode; SerializationInfo.GetValue throws
            // SerializationException if no entry of that name was stored.
            string strSchema = ((string)(info.GetValue(global::Common.Lines.StringDecoder.Decode("", 179381574), typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                global::System.Xml.XmlTextReader schemaReader = new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema));
                // With DtdProcessing.Prohibit the reader throws XmlException if the schema text
                // contains a DTD.
                schemaReader.DtdProcessing = global::System.Xml.DtdProcessing.Prohibit;
                ds.ReadXmlSchema(schemaReader);
                // Only a table found under this name becomes a typed TestDataTable, and the copy
                // constructor carries over its name and settings but no columns or rows; the
                // columns arrive through the Merge below.
                if ((ds.Tables[global::Common.Lines.StringDecoder.Decode("", 1701575160)] != null)) {
                    base.Tables.Add(new TestDataTable(ds.Tables[global::Common.Lines.StringDecoder.Decode("", 329089351)]));
                }
                // The set-level settings are taken from the rebuilt schema rather than the values
                // InitClass would assign.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge create every column and table from ds that
                // this set lacks, including tables other than the typed one; false means incoming
                // values are not kept behind existing changes.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must follow Merge, because the typed table's column fields can only be bound
                // once the merged columns exist.
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            // Runs after either schema path so the restored rows find their columns.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// The clone's cached fields are not taken from this instance, so InitVars re-binds them by
        /// name to the tables in the clone's own collection.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            TestDataSet cln = ((TestDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Returning false tells the base class not to persist the Tables collection on its own;
        /// the schema is carried as a whole by the serialization methods in this class.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reset empties this set first, which also runs InitVars through SchemaChanged when tables
        /// are removed. The XML is then loaded into a temporary set and merged back in, in the same
        /// order the deserialization constructor uses.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            // ReadXml takes the schema from the reader's content, either inline or inferred from
            // the data, so the resulting columns depend on the XML supplied.
            ds.ReadXml(reader);
            if ((ds.Tables[global::Common.Lines.StringDecoder.Decode("", 1320273088)] != null)) {
                base.Tables.Add(new TestDataTable(ds.Tables[global::Common.Lines.StringDecoder.Decode("", 45531585)]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }

        /// <summary>
        /// Writes this set's schema to a memory stream and parses it back into an XmlSchema object.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required; without it the reader would start at the end of the written
            // schema and read nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Re-binds the cached table field by name. A missing table leaves the field null and skips
        /// the column re-binding. A table of another type under that name makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this.tableTest = ((TestDataTable)(base.Tables[global::Common.Lines.StringDecoder.Decode("", 2049956025)]));
            if ((this.tableTest != null)) {
                this.tableTest.InitVars();
            }
        }

        /// <summary>
        /// Sets the default name, namespace, locale and constraint settings, then creates the typed
        /// table with its five columns and adds it to the collection.
        /// </summary>
        private void InitClass() {
            this.DataSetName = global::Common.Lines.StringDecoder.Decode("", 656660232);
            this.Prefix = "";
            this.Namespace = global::Common.Lines.StringDecoder.Decode("", 455167148);
            this.Locale = new global::System.Globalization.CultureInfo(global::Common.Lines.StringDecoder.Decode("", 1021991127));
            // Comparisons of string values in this set are not case-sensitive.
            this.CaseSensitive = false;
            // Constraints, including the non-null rules set on the columns, are checked as rows
            // change.
            this.EnforceConstraints = true;
            this.tableTest = new TestDataTable();
            base.Tables.Add(this.tableTest);
        }

        /// <summary>
        /// By the ShouldSerialize naming pattern, returning false tells design-time serialization
        /// not to persist the Test property.
        /// </summary>
        private bool ShouldSerializeTest() {
            return false;
        }

        /// <summary>
        /// Only removals trigger re-binding, because a removed table or relation could leave the
        /// cached field pointing at an object no longer in the set. Additions rely on the explicit
        /// InitVars calls in Clone, ReadXmlSerializable and the deserialization constructor.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class TestDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// BeginInit and EndInit bracket the column creation so the table finishes its
            /// initialization only once the full set of columns is in place.
            /// </summary>
            public TestDataTable() {
                this.TableName = global::Common.Lines.StringDecoder.Decode("", 1701575160);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only the table-level settings. CaseSensitive, Locale and Namespace are set
            /// only where the source table differs from its own DataSet, so matching values stay
            /// inherited from whatever set this table joins. The source must belong to a DataSet,
            /// because table.DataSet is read without a null check.
            /// </summary>
            internal TestDataTable(global::System.Data.DataTable table) {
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

            private global::System.Data.DataColumn columnShortName;

            private global::System.Data.DataColumn columnStatus;

            private global::System.Data.DataColumn columnVBPath;

            private global::System.Data.DataColumn columnOutPath;

            private global::System.Data.DataColumn columnLanguage;

            /// <summary>
            /// Each event keeps its subscribers in a private delegate field, combined and removed
            /// by the accessors below and invoked by the matching On... override.
            /// </summary>
            private TestRowChangeEventHandler testRowChanged;

            private TestRowChangeEventHandler testRowChanging;

            private TestRowChangeEventHandler testRowDeleted;

            private TestRowChangeEventHandler testRowDeleting;
            
            /// <summary>
            ///Gets the number of rows in the Test table.
            ///</summary>
            public int Count {
                [global::System.Diagnostics.DebuggerStepThrough()]
                get {
                    // Rows still counts rows marked Deleted until AcceptChanges removes them, so
                    // this can exceed the number of live rows.
                    return this.Rows.Count;
                }
            }

            /// <summary>
            ///Gets the ShortNameColumn column.
            ///</summary>
            internal global::System.Data.DataColumn ShortNameColumn {
                [global::System.Diagnostics.DebuggerStepThrough()]
                get {
                    return this.columnShortName;
                }
            }

            /// <summary>
            ///Gets the StatusColumn column.
            ///</summary>
            internal global::System.Data.DataColumn StatusColumn {
                [global::System.Diagnostics.DebuggerStepThrough()]
                get {
                    return this.columnStatus;
                }
            }

            /// <summary>
            ///Gets the VBPathColumn column.
            ///</summary>
            internal global::System.Data.DataColumn VBPathColumn {
                [global::System.Diagnostics.DebuggerStepThrough()]
                get {
                    return this.columnVBPath;
                }
            }

            /// <summary>
            ///Gets the OutPathColumn column.
            ///</summary>
            internal global::System.Data.DataColumn OutPathColumn {
                [global::System.Diagnostics.DebuggerStepThrough()]
                get {
                    return this.columnOutPath;
                }
            }

            /// <summary>
            ///Gets the LanguageColumn column.
            ///</summary>
            internal global::System.Data.DataColumn LanguageColumn {
                [global::System.Diagnostics.DebuggerStepThrough()]
                get {
                    return this.columnLanguage;
                }
            }

            public TestRow this[int index] {
                get {
                    // The cast holds because NewRowFromBuilder makes every row of this table a
                    // TestRow; an index outside the Rows range throws IndexOutOfRangeException.
                    return ((TestRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            ///Occurs when a TestRow is changed.
            ///</summary>
            public event TestRowChangeEventHandler TestRowChanged {
                add {
                    this.testRowChanged = (TestRowChangeEventHandler)global::System.Delegate.Combine(this.testRowChanged, value);
                }
                remove {
                    this.testRowChanged = (TestRowChangeEventHandler)global::System.Delegate.Remove(this.testRowChanged, value);
                }
            }
            
            /// <summary>
            ///Occurs when a TestRow is changing.
            ///</summary>
            public event TestRowChangeEventHandler TestRowChanging {
                add {
                    this.testRowChanging = (TestRowChangeEventHandler)global::System.Delegate.Combine(this.testRowChanging, value);
                }
                remove {
                    this.testRowChanging = (TestRowChangeEventHandler)global::System.Delegate.Remove(this.testRowChanging, value);
                }
            }
            
            /// <summary>
            ///Occurs when a TestRow is deleted.
            ///</summary>
            public event TestRowChangeEventHandler TestRowDeleted {
                add {
                    this.testRowDeleted = (TestRowChangeEventHandler)global::System.Delegate.Combine(this.testRowDeleted, value);
                }
                remove {
                    this.testRowDeleted = (TestRowChangeEventHandler)global::System.Delegate.Remove(this.testRowDeleted, value);
                }
            }
            
            /// <summary>
            ///Occurs when a TestRow is deleting.
            ///</summary>
            public event TestRowChangeEventHandler TestRowDeleting {
                add {
                    this.testRowDeleting = (TestRowChangeEventHandler)global::System.Delegate.Combine(this.testRowDeleting, value);
                }
                remove {
                    this.testRowDeleting = (TestRowChangeEventHandler)global::System.Delegate.Remove(this.testRowDeleting, value);
                }
            }

            [global::System.Diagnostics.DebuggerStepThrough()]
            public void AddRow(TestRow row) {
                // The row should come from NewTestRow or NewRow on this table;
                // DataRowCollection.Add throws ArgumentException for a row that already belongs to
                // a table.
                this.Rows.Add(row);
            }
            
            /// <summary>
            ///Adds a TestRow row to the Test table.
            ///</summary>
            [global::System.Diagnostics.DebuggerStepThrough()]
            public TestRow AddTestRow(string ShortName, string Status, string VBPath, string OutPath, string Language) {
                // NewRow goes through NewRowFromBuilder, so the cast to TestRow holds.
                TestRow rowTestRow = ((TestRow)(this.NewRow()));
                // The array order must match the column order added in InitClass. Every column
                // disallows DBNull, so a null argument, for example AddTestRow("a", null, "v",
                // "o", "cs"), ends in NoNullAllowedException instead of adding the row.
                object[] columnValuesArray = new object[] {
                        ShortName,
                        Status,
                        VBPath,
                        OutPath,
                        Language};
                rowTestRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTestRow);
                return rowTestRow;
            }

            [global::System.Diagnostics.DebuggerStepThrough()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Yields the rows in Rows order as plain objects, each of which is a TestRow.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public override global::System.Data.DataTable Clone() {
                // The copy's column fields may not match the columns in its own collection, so
                // InitVars re-binds them by name.
                TestDataTable cln = ((TestDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets base operations such as Clone create typed instances.
                return new TestDataTable();
            }

            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                // Lookups are by name and must match the names used in InitClass; a missing column
                // leaves its field null.
                this.columnShortName = base.Columns["ShortName"];
                this.columnStatus = base.Columns["Status"];
                this.columnVBPath = base.Columns["VBPath"];
                this.columnOutPath = base.Columns["OutPath"];
                this.columnLanguage = base.Columns["Language"];
            }

            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                // All five columns hold strings, are written as XML elements and have no
                // expression. Their order fixes the ItemArray order used by AddTestRow.
                this.columnShortName = new global::System.Data.DataColumn("ShortName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortName);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnVBPath = new global::System.Data.DataColumn("VBPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVBPath);
                this.columnOutPath = new global::System.Data.DataColumn("OutPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutPath);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                // Disallowing DBNull on every column makes all five fields required for a row to
                // be added or updated.
                this.columnShortName.AllowDBNull = false;
                this.columnStatus.AllowDBNull = false;
                this.columnVBPath.AllowDBNull = false;
                this.columnOutPath.AllowDBNull = false;
                this.columnLanguage.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public TestRow NewTestRow() {
                return ((TestRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Called by NewRow, so every row this table creates is a TestRow whose constructor
                // caches this table.
                return new TestRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override global::System.Type GetRowType() {
                // Reports TestRow as the row type, consistent with NewRowFromBuilder.
                return typeof(TestRow);
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The untyped RowChanged event is raised first through the base call, then typed
                // subscribers get the same row and action wrapped in a TestRowChangeEvent.
                base.OnRowChanged(e);
                if ((this.testRowChanged != null)) {
                    this.testRowChanged(this, new TestRowChangeEvent(((TestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Follows the same order as OnRowChanged: base event first, then the typed
                // handlers.
                base.OnRowChanging(e);
                if ((this.testRowChanging != null)) {
                    this.testRowChanging(this, new TestRowChangeEvent(((TestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Follows the same order as OnRowChanged: base event first, then the typed
                // handlers.
                base.OnRowDeleted(e);
                if ((this.testRowDeleted != null)) {
                    this.testRowDeleted(this, new TestRowChangeEvent(((TestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Follows the same order as OnRowChanged: base event first, then the typed
                // handlers.
                base.OnRowDeleting(e);
                if ((this.testRowDeleting != null)) {
                    this.testRowDeleting(this, new TestRowChangeEvent(((TestRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerStepThrough()]
            public void RemoveTestRow(TestRow row) {
                // DataRowCollection.Remove takes the row out of the collection at once, unlike
                // DataRow.Delete, which only marks it Deleted until AcceptChanges.
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class TestRow : global::System.Data.DataRow {

            /// <summary>
            /// Owning table captured at construction; the properties below use its cached columns,
            /// so they depend on that table's InitVars having bound them.
            /// </summary>
            private TestDataTable tableTest;

            [global::System.Diagnostics.DebuggerStepThrough()]
            internal TestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds only for rows built by a TestDataTable, which NewRowFromBuilder
                // ensures.
                this.tableTest = ((TestDataTable)(this.Table));
            }
            
            public string ShortName {
                get {
                    // A stored DBNull makes the cast throw InvalidCastException; a fresh
                    // NewTestRow row holds DBNull in each column until set, so reading ShortName
                    // before assigning it throws.
                    return ((string)(this[this.tableTest.ShortNameColumn]));
                }
                set {
                    // Assigning null stores DBNull; because the column disallows DBNull, the
                    // change is rejected with NoNullAllowedException once constraints apply.
                    this[this.tableTest.ShortNameColumn] = value;
                }
            }
            
            public string Status {
                get {
                    // The same DBNull rule as ShortName applies: reading before a value is set
                    // throws InvalidCastException.
                    return ((string)(this[this.tableTest.StatusColumn]));
                }
                set {
                    this[this.tableTest.StatusColumn] = value;
                }
            }
            
            public string VBPath {
                get {
                    return ((string)(this[this.tableTest.VBPathColumn]));
                }
                set {
                    this[this.tableTest.VBPathColumn] = value;
                }
            }
            
            public string OutPath {
                get {
                    return ((string)(this[this.tableTest.OutPathColumn]));
                }
                set {
                    this[this.tableTest.OutPathColumn] = value;
                }
            }
            
            public string Language {
                get {
                    return ((string)(this[this.tableTest.LanguageColumn]));
                }
                set {
                    this[this.tableTest.LanguageColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class TestRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are fixed by the constructor and exposed read-only.
            /// </summary>
            private TestRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerStepThrough()]
            public TestRowChangeEvent(TestRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public TestRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by the four typed row events; the sender is the TestDataTable raising
        /// them.
        /// </summary>
        public delegate void TestRowChangeEventHandler(object sender, TestRowChangeEvent e);
    }
}

#pragma warning restore 1591
