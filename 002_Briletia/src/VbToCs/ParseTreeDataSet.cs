/*
 * Defines a typed ADO.NET DataSet that holds parse trees and their nodes. A ParseTree table has
 * one auto-numbered integer key per tree. A Node table stores each node's text, type, start,
 * length, parent identifier, child count and sibling order. The two tables are joined by a nested
 * relation and a cascading foreign key from ParseTree.Guid to Node.ParseTree_Id. Each table and
 * row class wraps the untyped DataTable/DataRow API with typed accessors and typed change events.
 * Whenever the schema is rebuilt by deserialization, XML reading, cloning or table removal,
 * BindTables must run so the cached table, column and relation fields point at the live objects
 * again.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;

namespace VbToCs {
    [Serializable()]
    [DebuggerStepThrough()]
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    public partial class ParseTreeDataSet : DataSet {

        // Fields...
        private ParseTreeTable tableParseTree;
        /// <summary>
        /// Together with the field above, caches the typed tables; both are set by InitClass or
        /// BindTables and become null when a table with that name is absent or has been removed.
        /// </summary>
        private NodeTable tableNode;

        /// <summary>
        /// Cached relation from ParseTree.Guid to Node.ParseTree_Id; BindTables looks it up by the
        /// name ParseTree_Node, so a relation under any other name leaves this null.
        /// </summary>
        private DataRelation relationNodeParseTree;

        // Constructors...
        public ParseTreeDataSet() {
            // InitClass builds the fixed schema before the handler is attached, so adding its own
            // tables and relation never reaches SchemaChanged.
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // One handler watches both the table and relation collections, and it only acts on
            // removals.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        #region Serialization...
        /// <summary>
        /// Deserialization constructor: the payload may carry the schema as an XSD string under the
        /// key XmlSchema; when present, the schema comes from that string instead of InitClass, and
        /// the rows are loaded afterwards by GetSerializationData.
        /// </summary>
        protected ParseTreeDataSet(SerializationInfo info, StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                DataSet ds = new DataSet();
                XmlTextReader schemaReader = new XmlTextReader(new System.IO.StringReader(strSchema));
                // DTD processing is prohibited, so a schema string containing a DTD makes reading
                // fail rather than being expanded.
                schemaReader.DtdProcessing = DtdProcessing.Prohibit;
                ds.ReadXmlSchema(schemaReader);
                // The typed wrappers are added empty, with only table-level settings copied; the
                // Merge below fills in their columns, constraints and rows by matching table
                // names.
                if ((ds.Tables["ParseTree"] != null)) {
                    base.Tables.Add(new ParseTreeTable(ds.Tables["ParseTree"]));
                }
                if ((ds.Tables["Node"] != null)) {
                    base.Tables.Add(new NodeTable(ds.Tables["Node"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // With preserveChanges false and MissingSchemaAction.Add, Merge copies the
                // columns, constraints and relations the empty typed tables lack, so they end up
                // with the deserialized schema.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Column fields are never set on this path, so BindTables has to run after Merge
                // to find them by name.
                this.BindTables();
            }
            else {
                // No schema string in the payload, so the built-in schema is used.
                this.InitClass();
            }
            // Loads the serialized data into whichever tables now exist.
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        #endregion Serialization...
        /// <summary>
        /// Returns the cached field, which is null when no table named ParseTree is bound.
        /// </summary>
        public ParseTreeTable ParseTree {
            get {
                return this.tableParseTree;
            }
        }

        /// <summary>
        /// Returns the cached field, which is null when no table named Node is bound.
        /// </summary>
        public NodeTable Node {
            get {
                return this.tableNode;
            }
        }

        #region Copying...
        /// <summary>
        /// base.Clone copies the schema into a new instance of this type; BindTables then repoints
        /// the clone's cached fields at the tables the clone actually holds.
        /// </summary>
        public override DataSet Clone() {
            ParseTreeDataSet cln = ((ParseTreeDataSet)(base.Clone()));
            cln.BindTables();
            return cln;
        }
        #endregion Copying...
        #region Serialization support...
        /// <summary>
        /// Returning false keeps the Tables collection out of designer serialization, because the
        /// typed class recreates its tables itself.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same reasoning for the Relations collection, which InitClass recreates.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written into memory and parsed back, turning the set's schema into an
            // XmlSchema object.
            MemoryStream stream = new MemoryStream();
            base.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream to its start; without this the reader would begin at the end and
            // see no schema.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        protected override void ReadXmlSerializable(XmlReader reader) {
            // Reset drops the current tables and relations first, so afterwards the schema is
            // whatever the XML carries; a table missing from the XML leaves its typed property
            // null after BindTables.
            this.Reset();
            DataSet ds = new DataSet();
            // The schema and data are read together into an untyped set, then copied into typed
            // wrappers the same way the deserialization constructor does.
            ds.ReadXml(reader);
            if ((ds.Tables["ParseTree"] != null)) {
                base.Tables.Add(new ParseTreeTable(ds.Tables["ParseTree"]));
            }
            if ((ds.Tables["Node"] != null)) {
                base.Tables.Add(new NodeTable(ds.Tables["Node"]));
            }
            DataSetName = ds.DataSetName;
            base.Prefix = ds.Prefix;
            base.Namespace = ds.Namespace;
            base.Locale = ds.Locale;
            base.CaseSensitive = ds.CaseSensitive;
            base.EnforceConstraints = ds.EnforceConstraints;
            Merge(ds, false, MissingSchemaAction.Add);
            this.BindTables();
        }
        #endregion Serialization support...
        #region Initialization...
        /// <summary>
        /// Rebinds the cached table, column and relation fields by name after the schema has
        /// changed. A missing table or relation yields null, and that table's column step is
        /// skipped; a table with the right name that is not the typed class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void BindTables() {
            
            this.tableParseTree = ((ParseTreeTable)(base.Tables["ParseTree"]));
            if ((this.tableParseTree != null)) {
                this.tableParseTree.InitColumnReferences();
            }
            this.tableNode = ((NodeTable)(base.Tables["Node"]));
            if ((this.tableNode != null)) {
                this.tableNode.InitNodeColumns();
            }
            this.relationNodeParseTree = base.Relations["ParseTree_Node"];
        }

        /// <summary>
        /// Builds the fixed schema: set-level settings, both tables, the foreign key and the nested
        /// relation. Both tables are added before the constraint and relation because those need
        /// the columns of each side to exist.
        /// </summary>
        private void InitClass() {
            base.DataSetName = "Briletia";
            base.Prefix = "";
            base.Namespace = "http://tempuri.org/Briletia.xsd";
            // A fixed culture makes sorting, comparison and formatting inside the set independent
            // of the machine's current culture.
            base.Locale = new System.Globalization.CultureInfo("en-US");
            // Case-insensitive comparison applies to sorting, searching and uniqueness checks on
            // string columns such as Node.Guid.
            base.CaseSensitive = false;
            base.EnforceConstraints = true;
            this.tableParseTree = new ParseTreeTable();
            base.Tables.Add(this.tableParseTree);
            this.tableNode = new NodeTable();
            base.Tables.Add(this.tableNode);
            // The foreign key is created by hand and the relation below is built with
            // createConstraints false, so exactly one constraint links the two tables.
            ForeignKeyConstraint fkc = new ForeignKeyConstraint("Node_ParseTree", new DataColumn[] {
                        this.tableParseTree.GuidColumn}, new DataColumn[] {
                        this.tableNode.ParseTreeIdColumn});
            this.tableNode.Constraints.Add(fkc);
            // AcceptRejectRule.None stops AcceptChanges or RejectChanges on a ParseTree row from
            // being pushed to its nodes. The cascade rules mean deleting a ParseTree row deletes
            // its Node rows, and changing its Guid rewrites their ParseTree_Id.
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            this.relationNodeParseTree = new DataRelation("ParseTree_Node", new DataColumn[] {
                        this.tableParseTree.GuidColumn}, new DataColumn[] {
                        this.tableNode.ParseTreeIdColumn}, false);
            // Nested makes WriteXml place each tree's Node elements inside its ParseTree element,
            // and ReadXml links them back the same way by filling the hidden ParseTree_Id column.
            this.relationNodeParseTree.Nested = true;
            base.Relations.Add(this.relationNodeParseTree);
        }

        /// <summary>
        /// Returning false keeps designers from serializing this typed table property; InitClass
        /// rebuilds the table.
        /// </summary>
        private bool ShouldSerializeParseTree() {
            return false;
        }

        /// <summary>
        /// Same as above for the Node table property.
        /// </summary>
        private bool ShouldSerializeNode() {
            return false;
        }
        #endregion Initialization...
        // Event Handlers...
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals need rebinding, because a removed table or relation would otherwise
            // stay cached; after rebinding, any field whose named object is gone becomes null.
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.BindTables();
            }
        }

        // Typed Dataset inner classes...

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [DebuggerStepThrough()]
        public partial class ParseTreeTable : DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// BeginInit and EndInit bracket the column and constraint setup, so the table is in
            /// its initializing state while they are added.
            /// </summary>
            public ParseTreeTable() {
                this.TableName = "ParseTree";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from an untyped table; columns arrive later through
            /// Merge. CaseSensitive, Locale and Namespace are set only when they differ from the
            /// source's DataSet, so matching values stay inherited from the owning set. The source
            /// must belong to a DataSet, because table.DataSet is dereferenced.
            /// </summary>
            internal ParseTreeTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name strings, so two distinct CultureInfo
                // objects for the same culture count as equal.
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
            /// Key column field, set by InitClass for a new table or by InitColumnReferences after
            /// Merge or Clone.
            /// </summary>
            private DataColumn columnGuid;
            #region Fields Wrappers...
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn GuidColumn {
                get {
                    return this.columnGuid;
                }
            }

            /// <summary>
            /// Throws for an index outside 0 to Count-1; the cast succeeds because
            /// NewRowFromBuilder creates every row as a ParseTreeRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public ParseTreeRow this[int index] {
                get {
                    return ((ParseTreeRow)(this.Rows[index]));
                }
            }
            #endregion Fields Wrappers...
            #region Init...
            /// <summary>
            /// Finds the column by name, which must stay Guid to match InitClass; otherwise the
            /// field becomes null.
            /// </summary>
            internal void InitColumnReferences() {
                this.columnGuid = base.Columns["Guid"];
            }

            private void InitClass() {
                // An integer key mapped as Hidden, so it is not written as an ordinary element or
                // attribute of ParseTree; in XML the nested relation carries the link to nodes
                // instead.
                this.columnGuid = new DataColumn("Guid", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGuid);
                // The unique constraint is also flagged as the primary key. AutoIncrement then
                // assigns keys from the default seed 0 and step 1, so three new rows get 0, 1 and
                // 2 without callers supplying them.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                        this.columnGuid}, true));
                this.columnGuid.AutoIncrement = true;
                this.columnGuid.AllowDBNull = false;
                this.columnGuid.Unique = true;
            }
            #endregion Init...
            #region Events...
            public event ParseTreeRowChangeEventHandler ParseTreeRowChanged;

            public event ParseTreeRowChangeEventHandler ParseTreeRowChanging;

            public event ParseTreeRowChangeEventHandler ParseTreeRowDeleted;

            public event ParseTreeRowChangeEventHandler ParseTreeRowDeleting;
            #endregion Events...
            #region Row Events...
            /// <summary>
            /// Runs the base handler first so ordinary RowChanged subscribers fire, then raises the
            /// typed event with the row cast to ParseTreeRow.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ParseTreeRowChanged != null)) {
                    this.ParseTreeRowChanged(this, new ParseTreeRowChangeEvent(((ParseTreeRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same pattern for RowChanging, which fires before the change is applied; an exception
            /// from a subscriber propagates out of the row operation.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParseTreeRowChanging != null)) {
                    this.ParseTreeRowChanging(this, new ParseTreeRowChangeEvent(((ParseTreeRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same pattern for RowDeleted, raised after a row has been marked deleted.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ParseTreeRowDeleted != null)) {
                    this.ParseTreeRowDeleted(this, new ParseTreeRowChangeEvent(((ParseTreeRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same pattern for RowDeleting, raised before the deletion takes effect.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParseTreeRowDeleting != null)) {
                    this.ParseTreeRowDeleting(this, new ParseTreeRowChangeEvent(((ParseTreeRow)(e.Row)), e.Action));
                }
            }
            #endregion Row Events...
            #region Copying...
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, and InitColumnReferences then
            /// binds columnGuid to the copy's own column.
            /// </summary>
            public override DataTable Clone() {
                ParseTreeTable cln = ((ParseTreeTable)(base.Clone()));
                cln.InitColumnReferences();
                return cln;
            }

            /// <summary>
            /// Ensures clones and other copies made by DataTable are of this typed class.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new ParseTreeTable();
            }
            #endregion Copying...
            /// <summary>
            /// Tells DataTable which row class to use, so the row arrays it creates for this table
            /// hold ParseTreeRow.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(ParseTreeRow);
            }

            /// <summary>
            /// Every row this table creates, including rows built by Merge and ReadXml, comes from
            /// here, which is why the casts to ParseTreeRow elsewhere succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ParseTreeRow(builder);
            }

            #region Methods...
            /// <summary>
            /// Creates a detached row of this table; it is not in Rows until it is passed to
            /// AddParseTreeRow.
            /// </summary>
            public ParseTreeRow NewParseTreeRow() {
                return ((ParseTreeRow)(this.NewRow()));
            }

            #region Array and list...
            /// <summary>
            /// Rows.Add throws if the row belongs to another table or is already in this one.
            /// </summary>
            public void AddParseTreeRow(ParseTreeRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Unlike Delete, Rows.Remove takes the row out of the table at once instead of marking
            /// it Deleted.
            /// </summary>
            public void RemoveParseTreeRow(ParseTreeRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Lets foreach walk the table's rows directly; each item is a ParseTreeRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            #endregion Array and list...
            /// <summary>
            /// The single null in ItemArray leaves the Guid column at its default, so AutoIncrement
            /// supplies the key before the row is added.
            /// </summary>
            public ParseTreeRow AddNewParseTreeRow() {
                ParseTreeRow rowParseTreeRow = ((ParseTreeRow)(this.NewRow()));
                rowParseTreeRow.ItemArray = new object[] {
                        null};
                this.Rows.Add(rowParseTreeRow);
                return rowParseTreeRow;
            }
            #endregion Methods...
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [DebuggerStepThrough()]
        public class ParseTreeRow : DataRow {
            /// <summary>
            /// Typed owning table, cached at construction; it is always a ParseTreeTable because
            /// only that table's NewRowFromBuilder creates this row type.
            /// </summary>
            private ParseTreeTable tableParseTree;
            internal ParseTreeRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableParseTree = ((ParseTreeTable)(this.Table));
            }

            /// <summary>
            /// Looks up the relation by name on each call and returns an empty array when the tree
            /// has no nodes. The cast to NodeRow[] works because DataTable allocates child-row
            /// arrays using NodeTable's row type.
            /// </summary>
            public NodeRow[] GetNodeRows() {
                return ((NodeRow[])(this.GetChildRows(this.Table.ChildRelations["ParseTree_Node"])));
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        [DebuggerStepThrough()]
        public class ParseTreeRowChangeEvent : EventArgs {
            /// <summary>
            /// The row and the action that raised the event are fixed at construction and exposed
            /// read-only.
            /// </summary>
            private ParseTreeRow eventRow;
            private DataRowAction eventAction;
            public ParseTreeRowChangeEvent(ParseTreeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ParseTreeRow Row {
                get {
                    return this.eventRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }


        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [DebuggerStepThrough()]
        public partial class NodeTable : DataTable, System.Collections.IEnumerable {

            /// <summary>
            /// Same initialization bracket as ParseTreeTable. No constraint is added here; the
            /// foreign key on ParseTree_Id comes from the set's InitClass.
            /// </summary>
            public NodeTable() {
                this.TableName = "Node";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Same settings-only copy as the ParseTreeTable counterpart; columns arrive later
            /// through Merge.
            /// </summary>
            internal NodeTable(DataTable table) {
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
            /// Node's own identifier is a string, separate from the integer ParseTree.Guid. Parent
            /// is also a string, and no relation or constraint in this set ties Parent to Guid.
            /// </summary>
            private DataColumn columnGuid;

            private DataColumn columnParent;

            private DataColumn columnChildCount;

            private DataColumn columnText;

            private DataColumn columnType;

            private DataColumn columnStart;

            private DataColumn columnLength;

            private DataColumn columnChildOrder;

            /// <summary>
            /// Foreign-key column holding the owning tree's integer Guid. It is mapped Hidden and
            /// filled by AddNode, by the ParseTreeRow setter or by nested XML reading.
            /// </summary>
            private DataColumn columnParseTreeId;
            #region Fields Wrappers...
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn GuidColumn {
                get {
                    return this.columnGuid;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn ParentColumn {
                get {
                    return this.columnParent;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn ChildCountColumn {
                get {
                    return this.columnChildCount;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn StartColumn {
                get {
                    return this.columnStart;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn LengthColumn {
                get {
                    return this.columnLength;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn ChildOrderColumn {
                get {
                    return this.columnChildOrder;
                }
            }

            [DebuggerNonUserCode()]
            internal DataColumn ParseTreeIdColumn {
                get {
                    return this.columnParseTreeId;
                }
            }

            [DebuggerNonUserCode()]
            public NodeRow this[int index] {
                get {
                    // Throws for an index outside 0 to Count-1; the cast holds because
                    // NewRowFromBuilder creates only NodeRow objects.
                    return ((NodeRow)(this.Rows[index]));
                }
            }
            #endregion Fields Wrappers...
            #region Init...
            /// <summary>
            /// Rebinds every column field by name. Each string must match the names in InitClass,
            /// including the lower-case start and childOrder; otherwise that field is null and the
            /// typed accessors on NodeRow fail.
            /// </summary>
            internal void InitNodeColumns() {
                this.columnGuid = base.Columns["Guid"];
                this.columnParent = base.Columns["Parent"];
                this.columnChildCount = base.Columns["ChildCount"];
                this.columnText = base.Columns["Text"];
                this.columnType = base.Columns["Type"];
                this.columnStart = base.Columns["start"];
                this.columnLength = base.Columns["Length"];
                this.columnChildOrder = base.Columns["childOrder"];
                this.columnParseTreeId = base.Columns["ParseTree_Id"];
            }

            /// <summary>
            /// Column order here fixes the ItemArray order used by AddNode: Guid, Parent,
            /// ChildCount, Text, Type, start, Length, childOrder, ParseTree_Id. No column gets a
            /// default or disallows nulls, so any of them may hold DBNull.
            /// </summary>
            private void InitClass() {
                this.columnGuid = new DataColumn("Guid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGuid);
                this.columnParent = new DataColumn("Parent", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnChildCount = new DataColumn("ChildCount", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChildCount);
                this.columnText = new DataColumn("Text", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnStart = new DataColumn("start", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnLength = new DataColumn("Length", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLength);
                this.columnChildOrder = new DataColumn("childOrder", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChildOrder);
                this.columnParseTreeId = new DataColumn("ParseTree_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnParseTreeId);
            }
            #endregion Init...
            #region Events...
            public event NodeRowChangeEventHandler NodeRowChanged;

            public event NodeRowChangeEventHandler NodeRowChanging;

            public event NodeRowChangeEventHandler NodeRowDeleted;

            public event NodeRowChangeEventHandler NodeRowDeleting;
            #endregion Events...
            #region Row Events...
            /// <summary>
            /// Base handler first, then the typed event, with the row cast to NodeRow.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NodeRowChanged != null)) {
                    this.NodeRowChanged(this, new NodeRowChangeEvent(((NodeRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same pattern before a change is applied.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NodeRowChanging != null)) {
                    this.NodeRowChanging(this, new NodeRowChangeEvent(((NodeRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same pattern after a row is marked deleted.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NodeRowDeleted != null)) {
                    this.NodeRowDeleted(this, new NodeRowChangeEvent(((NodeRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same pattern before a deletion takes effect.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NodeRowDeleting != null)) {
                    this.NodeRowDeleting(this, new NodeRowChangeEvent(((NodeRow)(e.Row)), e.Action));
                }
            }
            #endregion Row Events...
            #region Copying...
            /// <summary>
            /// Rebinds all nine column fields of the copy, which base.Clone built through
            /// CreateInstance.
            /// </summary>
            public override DataTable Clone() {
                NodeTable cln = ((NodeTable)(base.Clone()));
                cln.InitNodeColumns();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new NodeTable();
            }
            #endregion Copying...
            /// <summary>
            /// This row type is what lets the DataRow[] from ParseTreeRow.GetNodeRows be cast to
            /// NodeRow[].
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(NodeRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NodeRow(builder);
            }

            #region Methods...
            /// <summary>
            /// Creates a detached row; set its values, then add it with AddNodeRow, or use AddNode
            /// to do both in one step.
            /// </summary>
            public NodeRow NewNodeRow() {
                return ((NodeRow)(this.NewRow()));
            }

            #region Array and list...
            public void AddNodeRow(NodeRow row) {
                this.Rows.Add(row);
            }

            public void RemoveNodeRow(NodeRow row) {
                this.Rows.Remove(row);
            }

            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            #endregion Array and list...
            /// <summary>
            /// Builds and adds a row in one call. Values go by position, so the array must follow
            /// InitClass's column order. The last slot takes index 0 of the given tree row, which
            /// is its Guid, so a tree row with Guid 3 gives the node ParseTree_Id 3. Because
            /// constraints are enforced, that tree must already be in the ParseTree table. A null
            /// ParseTreeRow throws NullReferenceException before anything is added.
            /// </summary>
            public NodeRow AddNode(string MyGuid, string Parent, int ChildCount, string Text, string Type, int start, int MyLength, int childOrder, ParseTreeRow ParseTreeRow) {
                NodeRow rowNodeRow = ((NodeRow)(this.NewRow()));
                rowNodeRow.ItemArray = new object[] {
                        MyGuid,
                        Parent,
                        ChildCount,
                        Text,
                        Type,
                        start,
                        MyLength,
                        childOrder,
                        ParseTreeRow[0]};
                this.Rows.Add(rowNodeRow);
                return rowNodeRow;
            }
            #endregion Methods...
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [DebuggerStepThrough()]
        public class NodeRow : DataRow {
            private NodeTable tableNode;
            internal NodeRow(DataRowBuilder rb) : 
                    base(rb) {
                // Cached typed table, used by every accessor below to reach its column objects.
                this.tableNode = ((NodeTable)(this.Table));
            }
            #region Data properties...
            /// <summary>
            /// Reading DBNull fails the string cast, and that failure is rethrown as
            /// StrongTypingException; call IsMyGuidNull first when the value may be unset.
            /// </summary>
            public string MyGuid {
                get {
                    try {
                        return ((string)(base[this.tableNode.GuidColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.GuidColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull behaviour as MyGuid; the value is a string that no constraint checks
            /// against other rows.
            /// </summary>
            public string MyParent {
                get {
                    try {
                        return ((string)(base[this.tableNode.ParentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.ParentColumn] = value;
                }
            }

            /// <summary>
            /// For int columns the unboxing cast fails the same way on DBNull. The setter takes an
            /// int, so SetChildCountNull is the only way to clear the value.
            /// </summary>
            public int ChildCount {
                get {
                    try {
                        return ((int)(base[this.tableNode.ChildCountColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.ChildCountColumn] = value;
                }
            }

            public string MyText {
                get {
                    try {
                        return ((string)(base[this.tableNode.TextColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.TextColumn] = value;
                }
            }

            public string MyType {
                get {
                    try {
                        return ((string)(base[this.tableNode.TypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.TypeColumn] = value;
                }
            }

            /// <summary>
            /// Maps to the lower-case column start, whose name InitNodeColumns must match exactly.
            /// </summary>
            public int start {
                get {
                    try {
                        return ((int)(base[this.tableNode.StartColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.StartColumn] = value;
                }
            }

            /// <summary>
            /// Maps to the column Length; the property and AddNode parameter are named MyLength,
            /// but the column name is unchanged.
            /// </summary>
            public int MyLength {
                get {
                    try {
                        return ((int)(base[this.tableNode.LengthColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.LengthColumn] = value;
                }
            }

            /// <summary>
            /// Maps to the lower-case column childOrder; it fails on DBNull like the other int
            /// accessors.
            /// </summary>
            public int childOrder {
                get {
                    try {
                        return ((int)(base[this.tableNode.ChildOrderColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    base[this.tableNode.ChildOrderColumn] = value;
                }
            }
            #endregion Data properties...
            #region Child relations...
            /// <summary>
            /// Navigates the nested relation by name. The getter returns null when ParseTree_Id is
            /// DBNull or matches no tree. The setter writes the tree's Guid into ParseTree_Id, and
            /// passing null clears it.
            /// </summary>
            public ParseTreeRow ParseTreeRow {
                get {
                    return ((ParseTreeRow)(this.GetParentRow(this.Table.ParentRelations["ParseTree_Node"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ParseTree_Node"]);
                }
            }
            #endregion Child relations...
            #region Data check methods...
            /// <summary>
            /// Each Is...Null and Set...Null pair reads or writes DBNull directly, without the cast
            /// the typed getters perform, so these are the safe way to probe or clear a column.
            /// </summary>
            public bool IsMyGuidNull() {
                return this.IsNull(this.tableNode.GuidColumn);
            }

            public void SetMyGuidNull() {
                // Convert.DBNull is the same value as DBNull.Value.
                this[this.tableNode.GuidColumn] = System.Convert.DBNull;
            }

            public bool IsMyParentNull() {
                return this.IsNull(this.tableNode.ParentColumn);
            }

            public void SetMyParentNull() {
                this[this.tableNode.ParentColumn] = System.Convert.DBNull;
            }

            public bool IsChildCountNull() {
                return this.IsNull(this.tableNode.ChildCountColumn);
            }

            public void SetChildCountNull() {
                this[this.tableNode.ChildCountColumn] = System.Convert.DBNull;
            }

            public bool IsMyTextNull() {
                return this.IsNull(this.tableNode.TextColumn);
            }

            public void SetMyTextNull() {
                this[this.tableNode.TextColumn] = System.Convert.DBNull;
            }

            public bool IsMyTypeNull() {
                return this.IsNull(this.tableNode.TypeColumn);
            }

            public void SetMyTypeNull() {
                this[this.tableNode.TypeColumn] = System.Convert.DBNull;
            }

            public bool IsStartNull() {
                return this.IsNull(this.tableNode.StartColumn);
            }

            public void SetStartNull() {
                this[this.tableNode.StartColumn] = System.Convert.DBNull;
            }

            public bool IsMyLengthNull() {
                return this.IsNull(this.tableNode.LengthColumn);
            }

            public void SetMyLengthNull() {
                this[this.tableNode.LengthColumn] = System.Convert.DBNull;
            }

            public bool IsChildOrderNull() {
                return this.IsNull(this.tableNode.ChildOrderColumn);
            }

            public void SetChildOrderNull() {
                this[this.tableNode.ChildOrderColumn] = System.Convert.DBNull;
            }
            #endregion Data check methods...
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        [DebuggerStepThrough()]
        public class NodeRowChangeEvent : EventArgs {
            private NodeRow eventRow;
            private DataRowAction eventAction;
            public NodeRowChangeEvent(NodeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public NodeRow Row {
                get {
                    return this.eventRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature for the ParseTree table's typed events; sender is the table raising them.
        /// </summary>
        public delegate void ParseTreeRowChangeEventHandler(object sender, ParseTreeRowChangeEvent e);

        /// <summary>
        /// Signature for the Node table's typed events; sender is the table raising them.
        /// </summary>
        public delegate void NodeRowChangeEventHandler(object sender, NodeRowChangeEvent e);
    }

}
