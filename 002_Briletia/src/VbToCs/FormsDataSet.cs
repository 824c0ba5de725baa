/*
 * A typed DataSet with fourteen named tables, each held in its own typed field and exposed through
 * a read-only property whose name is the table name used in serialized XML. The public constructor
 * builds the schema directly. The serialization constructor and ReadXmlSerializable rebuild it
 * from incoming XML: they wrap each expected table that is present in its typed class, copy the
 * dataset-wide settings, merge, and then call InitializeTablesAndRelations. Clone calls that same
 * step on its copy. HandleCollectionRemoved is attached to Tables and Relations only after
 * construction has filled them.
 */
namespace VbToCs {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Xml;
    using System.Runtime.Serialization;

    [Serializable(), DesignerCategoryAttribute("code"), ToolboxItem(true), DebuggerStepThroughAttribute()]
    public partial class FormsDataSet : DataSet {

        /// <summary>
        /// Typed table fields. Each property below returns its field as stored and does no lookup
        /// in Tables, so it reflects whatever the last initialization step placed here.
        /// </summary>
        private CaseTable caseTable;

        private DetailTable importTable;

        private CategoryTable fileTable;

        private ArchiveTable archiveTable;

        private AccountTable accountTable;

        private ContactTable contactTable;

        private FormTable formsTable;

        private ClientTable controlsTable;

        private ContactTable2 formControlEventsTable;

        private OrderTable orderTable;

        private LocalDeclarationDataTable localDeclarationsTable;

        private PriceTable roleTable;

        private ClassDataTable classesTable;

        private ClassDeclarationTable classDeclarationsTable;

        /// <summary>
        /// Relation references kept alongside the table fields.
        /// </summary>
        private DataRelation caseRelation;

        private DataRelation noteRelation;

        private DataRelation reportRelation;

        private DataRelation archiveRelation;

        private DataRelation accountRelation;

        private DataRelation contactRelation;

        private DataRelation invoiceRelation;

        private DataRelation paymentRelation;

        private DataRelation orderRelation;

        private DataRelation itemRelation;

        private DataRelation tableRelation11;

        private DataRelation roleRelation;

        private DataRelation sessionRelation;

        /// <summary>
        /// The property name, not the field name, is the table name that the loading paths look up.
        /// For example, Symbols returns caseTable.
        /// </summary>
        public CaseTable Symbols {
            get {
                return this.caseTable;
            }
        }

        public DetailTable Import {
            get {
                return this.importTable;
            }
        }

        public CategoryTable File {
            get {
                return this.fileTable;
            }
        }

        public ArchiveTable InsertionLines {
            get {
                return this.archiveTable;
            }
        }

        public AccountTable DeletionLines {
            get {
                return this.accountTable;
            }
        }

        public ContactTable UserControls {
            get {
                return this.contactTable;
            }
        }

        public FormTable Forms {
            get {
                return this.formsTable;
            }
        }

        public ClientTable Controls {
            get {
                return this.controlsTable;
            }
        }

        public ContactTable2 FormsControlEvents {
            get {
                return this.formControlEventsTable;
            }
        }

        public OrderTable Procedures {
            get {
                return this.orderTable;
            }
        }

        public LocalDeclarationDataTable localDeclarations {
            get {
                return this.localDeclarationsTable;
            }
        }

        /// <summary>
        /// With_Statements returns roleTable, a PriceTable. Use the property name when matching
        /// serialized table names.
        /// </summary>
        public PriceTable With_Statements {
            get {
                return this.roleTable;
            }
        }

        public ClassDataTable Classes {
            get {
                return this.classesTable;
            }
        }

        public ClassDeclarationTable ClassDeclarations {
            get {
                return this.classDeclarationsTable;
            }
        }

        /// <summary>
        /// Builds the schema first and only then subscribes one shared handler to both collections,
        /// so the tables and relations added during InitializeSchema do not reach
        /// HandleCollectionRemoved.
        /// </summary>
        public FormsDataSet() {
            this.InitializeSchema();
            CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.HandleCollectionRemoved);
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }

        /// <summary>
        /// Deserializing constructor. It rebuilds the typed schema from the schema text stored in
        /// the serialization info, or from InitializeSchema when none is stored, then loads the
        /// serialized data.
        /// </summary>
        protected FormsDataSet(SerializationInfo info, StreamingContext context) {
            // The XmlSchema entry holds the schema as text. When it is null, the else branch falls
            // back to the same InitializeSchema that the public constructor uses.
            string schemaText = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((schemaText != null)) {
                DataSet dataSet = new DataSet();
                // With XmlResolver set to null, the reader resolves no external entities or DTD
                // references while it parses the schema string.
                dataSet.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(schemaText)) { XmlResolver = null });
                // Only tables named in the stored schema get a typed wrapper. A schema naming just
                // Symbols and File yields two typed tables here; the other twelve names are
                // skipped, not created empty.
                if ((dataSet.Tables["Symbols"] != null)) {
                    base.Tables.Add(new CaseTable(dataSet.Tables["Symbols"]));
                }
                if ((dataSet.Tables["Import"] != null)) {
                    base.Tables.Add(new DetailTable(dataSet.Tables["Import"]));
                }
                if ((dataSet.Tables["File"] != null)) {
                    base.Tables.Add(new CategoryTable(dataSet.Tables["File"]));
                }
                if ((dataSet.Tables["InsertionLines"] != null)) {
                    base.Tables.Add(new ArchiveTable(dataSet.Tables["InsertionLines"]));
                }
                if ((dataSet.Tables["DeletionLines"] != null)) {
                    base.Tables.Add(new AccountTable(dataSet.Tables["DeletionLines"]));
                }
                if ((dataSet.Tables["UserControls"] != null)) {
                    base.Tables.Add(new ContactTable(dataSet.Tables["UserControls"]));
                }
                if ((dataSet.Tables["Forms"] != null)) {
                    base.Tables.Add(new FormTable(dataSet.Tables["Forms"]));
                }
                if ((dataSet.Tables["Controls"] != null)) {
                    base.Tables.Add(new ClientTable(dataSet.Tables["Controls"]));
                }
                if ((dataSet.Tables["FormsControlEvents"] != null)) {
                    base.Tables.Add(new ContactTable2(dataSet.Tables["FormsControlEvents"]));
                }
                if ((dataSet.Tables["Procedures"] != null)) {
                    base.Tables.Add(new OrderTable(dataSet.Tables["Procedures"]));
                }
                if ((dataSet.Tables["localDeclarations"] != null)) {
                    base.Tables.Add(new LocalDeclarationDataTable(dataSet.Tables["localDeclarations"]));
                }
                if ((dataSet.Tables["With_Statements"] != null)) {
                    base.Tables.Add(new PriceTable(dataSet.Tables["With_Statements"]));
                }
                if ((dataSet.Tables["Classes"] != null)) {
                    base.Tables.Add(new ClassDataTable(dataSet.Tables["Classes"]));
                }
                if ((dataSet.Tables["ClassDeclarations"] != null)) {
                    base.Tables.Add(new ClassDeclarationTable(dataSet.Tables["ClassDeclarations"]));
                }
                // Copies the dataset-level settings from the parsed copy onto this instance before
                // the merge.
                base.DataSetName = dataSet.DataSetName;
                base.Prefix = dataSet.Prefix;
                base.Namespace = dataSet.Namespace;
                base.Locale = dataSet.Locale;
                base.CaseSensitive = dataSet.CaseSensitive;
                base.EnforceConstraints = dataSet.EnforceConstraints;
                // The parsed copy holds a schema and no rows, so this merge only adds schema items
                // the typed tables lack, such as relations or untyped tables. The rows come later
                // from GetSerializationData.
                base.Merge(dataSet, false, MissingSchemaAction.Add);
                // Runs after the merge so that it sees the final set of tables and relations.
                this.InitializeTablesAndRelations();
            }
            else {
                this.InitializeSchema();
            }
            // Fills the tables built above with the serialized data. The collection handlers are
            // attached after this call, so these loads do not reach HandleCollectionRemoved.
            base.GetSerializationData(info, context);
            CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.HandleCollectionRemoved);
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }

        /// <summary>
        /// DataSet.Clone copies structure but not rows, and here it yields a FormsDataSet. The same
        /// follow-up initialization used after deserialization is then run on the copy.
        /// </summary>
        public override DataSet Clone() {
            FormsDataSet clone = ((FormsDataSet)(base.Clone()));
            clone.InitializeTablesAndRelations();
            return clone;
        }

        /// <summary>
        /// Returning false tells designer serialization to skip the Tables collection, because the
        /// schema is built in code rather than persisted.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same as ShouldSerializeTables, applied to the Relations collection.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Rebuilds this instance from an XML stream using the same sequence as the deserializing
        /// constructor, with the rows carried in the stream itself.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            // Reset removes the existing tables and relations, so the typed tables added below do
            // not collide with those created earlier by InitializeSchema.
            base.Reset();
            DataSet dataSet = new DataSet();
            // ReadXml reads both the inline schema and the data. Unlike the constructor's
            // schema-only copy, this copy holds rows, so the merge below brings them across.
            dataSet.ReadXml(reader);
            if ((dataSet.Tables["Symbols"] != null)) {
                base.Tables.Add(new CaseTable(dataSet.Tables["Symbols"]));
            }
            if ((dataSet.Tables["Import"] != null)) {
                base.Tables.Add(new DetailTable(dataSet.Tables["Import"]));
            }
            if ((dataSet.Tables["File"] != null)) {
                base.Tables.Add(new CategoryTable(dataSet.Tables["File"]));
            }
            if ((dataSet.Tables["InsertionLines"] != null)) {
                base.Tables.Add(new ArchiveTable(dataSet.Tables["InsertionLines"]));
            }
            if ((dataSet.Tables["DeletionLines"] != null)) {
                base.Tables.Add(new AccountTable(dataSet.Tables["DeletionLines"]));
            }
            if ((dataSet.Tables["UserControls"] != null)) {
                base.Tables.Add(new ContactTable(dataSet.Tables["UserControls"]));
            }
            if ((dataSet.Tables["Forms"] != null)) {
                base.Tables.Add(new FormTable(dataSet.Tables["Forms"]));
            }
            if ((dataSet.Tables["Controls"] != null)) {
                base.Tables.Add(new ClientTable(dataSet.Tables["Controls"]));
            }
            if ((dataSet.Tables["FormsControlEvents"] != null)) {
                base.Tables.Add(new ContactTable2(dataSet.Tables["FormsControlEvents"]));
            }
            if ((dataSet.Tables["Procedures"] != null)) {
                base.Tables.Add(new OrderTable(dataSet.Tables["Procedures"]));
            }
            if ((dataSet.Tables["localDeclarations"] != null)) {
                base.Tables.Add(new LocalDeclarationDataTable(dataSet.Tables["localDeclarations"]));
            }
            if ((dataSet.Tables["With_Statements"] != null)) {
                base.Tables.Add(new PriceTable(dataSet.Tables["With_Statements"]));
            }
            if ((dataSet.Tables["Classes"] != null)) {
                base.Tables.Add(new ClassDataTable(dataSet.Tables["Classes"]));
            }
            if ((dataSet.Tables["ClassDeclarations"] != null)) {
                base.Tables.Add(new ClassDeclarationTable(dataSet.Tables["ClassDeclarations"]));
            }
            // The settings are copied before the merge, as in the deserializing constructor.
            base.DataSetName = dataSet.DataSetName;
            base.Prefix = dataSet.Prefix;
            base.Namespace = dataSet.Namespace;
            base.Locale = dataSet.Locale;
            base.CaseSensitive = dataSet.CaseSensitive;
            base.EnforceConstraints = dataSet.EnforceConstraints;
            // With preserveChanges false and MissingSchemaAction.Add, the incoming rows go into
            // the typed tables by name, and any table or relation that has no typed counterpart is
            // added as-is.
            base.Merge(dataSet, false, MissingSchemaAction.Add);
            // Called last so that it sees every table and relation added by the merge.
            this.InitializeTablesAndRelations();
        }

        /// <summary>
        /// Produces the schema object for XML serialization by writing this dataset's schema into
        /// memory and parsing it back as an XmlSchema.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            base.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream so that XmlSchema.Read starts at the first byte the writer
            // produced instead of at the end.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
    }
}
