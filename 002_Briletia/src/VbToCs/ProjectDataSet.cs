/*
 * Holds, in memory, the rows of six related tables: a VSSolution row owns VBProject rows, each
 * project owns VBModule rows, and each module owns Header rows (each with Summary rows beneath it)
 * and Statements rows. ProjectDataSet builds these typed tables in one of two ways. InitClass
 * builds them from scratch and links them with cascading foreign-key constraints and nested
 * relations. The deserialization and XML-reading paths instead wrap the tables of a plain DataSet,
 * merge in its schema and data, and then call BindTables. Each typed table caches its DataColumn
 * objects in fields that BindColumns reloads by name, and each typed row reads and writes through
 * those cached columns. Whenever tables are replaced, cloned or removed, the cached fields must be
 * rebound; this is why Clone, both read paths and SchemaChanged end in BindTables.
 */
namespace VbToCs
{
    /// <remarks>
    ///Represents a strongly typed in-memory cache of data.
    ///</remarks>
    [global::System.Serializable()]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class ProjectDataSet : global::System.Data.DataSet
    {
        /// <summary>
        /// Typed table fields. InitClass fills them with new tables, while BindTables reloads them
        /// by name from base.Tables. A field stays null when a schema that was read lacked that
        /// table.
        /// </summary>
        private VSSolutionDataTable _vSSolution;
        private VBProjectDataTable _vBProject;
        private VBModuleDataTable _vBModule;
        private HeaderDataTable _header;
        private SummaryDataTable _summary;
        private StatementsDataTable _statements;
        /// <summary>
        /// Relation fields are reloaded by name in BindTables. InitClass creates these relations
        /// with createConstraints false, because the matching foreign-key constraints are added
        /// separately before them.
        /// </summary>
        private global::System.Data.DataRelation relationB_VSSolution_VBProject;
        private global::System.Data.DataRelation relationR_VBModule;
        private global::System.Data.DataRelation relationVBModule_VBProject;
        private global::System.Data.DataRelation relationVSSolution_Summary;
        private global::System.Data.DataRelation relationS_VBModule;

        /// <summary>
        /// Returns the cached field rather than doing a live lookup. The value is only current if
        /// BindTables has run after the last change to base.Tables.
        /// </summary>
        public VSSolutionDataTable VSSolution
        {
            get
            {
                return _vSSolution;
            }
        }

        public VBProjectDataTable VBProject
        {
            get
            {
                return _vBProject;
            }
        }

        public VBModuleDataTable VBModule
        {
            get
            {
                return _vBModule;
            }
        }

        public HeaderDataTable Header
        {
            get
            {
                return _header;
            }
        }

        public SummaryDataTable Summary
        {
            get
            {
                return _summary;
            }
        }

        public StatementsDataTable Statements
        {
            get
            {
                return _statements;
            }
        }

        /// <summary>
        /// Builds the full default schema through InitClass, then subscribes SchemaChanged to both
        /// the table and the relation collections. Subscribing afterwards means the additions made
        /// inside InitClass never reach the handler.
        /// </summary>
        public ProjectDataSet()
        {
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Deserialization constructor. When a schema string is stored, it rebuilds the typed
        /// tables from that schema; otherwise it falls back to InitClass. In both cases the row
        /// data is loaded afterwards by GetSerializationData.
        /// </summary>
        protected ProjectDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            string strSchema;
            global::System.Data.DataSet ds;
            global::System.Runtime.Serialization.SerializationInfo serializationInfo = info;
            string keySchema = global::System.String.Intern("XmlSchema");
            global::System.Type typeDataSet = typeof(string);
            // The schema is fetched as a string under the XmlSchema key. A null result selects the
            // InitClass branch below.
            strSchema = (string)serializationInfo.GetValue(keySchema, typeDataSet);
            if ((strSchema != null))
            {
                ds = new global::System.Data.DataSet();
                global::System.Data.DataSet schemaSet = ds;
                global::System.Xml.XmlTextReader schemaReader = new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema));
                // Clearing the resolver stops the schema reader from loading external entities or
                // schemas referenced in the string.
                schemaReader.XmlResolver = null;
                schemaSet.ReadXmlSchema(schemaReader);
                // Each typed table is created only for a table name present in the schema. The
                // wrapping constructor copies table-level settings but no columns, so columns,
                // constraints and relations arrive with the Merge below.
                if ((ds.Tables["VSSolution"] != null))
                {
                    base.Tables.Add(new VSSolutionDataTable(ds.Tables["VSSolution"]));
                }
                if ((ds.Tables["VBProject"] != null))
                {
                    base.Tables.Add(new VBProjectDataTable(ds.Tables["VBProject"]));
                }
                if ((ds.Tables["VBModule"] != null))
                {
                    base.Tables.Add(new VBModuleDataTable(ds.Tables["VBModule"]));
                }
                if ((ds.Tables["Header"] != null))
                {
                    base.Tables.Add(new HeaderDataTable(ds.Tables["Header"]));
                }
                if ((ds.Tables["Summary"] != null))
                {
                    base.Tables.Add(new SummaryDataTable(ds.Tables["Summary"]));
                }
                if ((ds.Tables["Statements"] != null))
                {
                    base.Tables.Add(new StatementsDataTable(ds.Tables["Statements"]));
                }
                // Dataset-wide settings are copied from the schema before merging, so that name,
                // namespace, locale and case rules match what was serialized.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add adds the columns, constraints and relations
                // the typed tables lack, with preserveChanges false. BindTables must follow, so
                // that the cached column and relation fields point at the merged objects.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.BindTables();
            }
            else
            {
                // No schema was stored, so the default schema from InitClass is used.
                this.InitClass();
            }
            // GetSerializationData reads the serialized rows into the tables already in place, so
            // the schema has to be complete before this call.
            base.GetSerializationData(info, context);
            // Handlers are attached last, so the table additions made during deserialization do
            // not invoke SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// base.Clone copies the structure without rows into a new ProjectDataSet. BindTables then
        /// points the clone's fields at the clone's own tables and relations.
        /// </summary>
        public override global::System.Data.DataSet Clone()
        {
            ProjectDataSet cln;
            cln = ((ProjectDataSet)(base.Clone()));
            cln.BindTables();
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the Tables and Relations
        /// collections; the constructor rebuilds both through InitClass.
        /// </summary>
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        /// <summary>
        /// Called when the dataset is read as IXmlSerializable. Reset first drops all existing
        /// tables, relations and rows. The XML is then read into a plain DataSet and re-wrapped in
        /// typed tables, the same way as in the deserialization constructor.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
        {
            global::System.Data.DataSet ds;
            base.Reset();
            ds = new global::System.Data.DataSet();
            // ReadXml uses whatever schema the XML carries, or infers one. Any of the six tables
            // may therefore be absent, and an absent table leaves its field null after BindTables.
            ds.ReadXml(reader);
            if ((ds.Tables["VSSolution"] != null))
            {
                base.Tables.Add(new VSSolutionDataTable(ds.Tables["VSSolution"]));
            }
            if ((ds.Tables["VBProject"] != null))
            {
                base.Tables.Add(new VBProjectDataTable(ds.Tables["VBProject"]));
            }
            if ((ds.Tables["VBModule"] != null))
            {
                base.Tables.Add(new VBModuleDataTable(ds.Tables["VBModule"]));
            }
            if ((ds.Tables["Header"] != null))
            {
                base.Tables.Add(new HeaderDataTable(ds.Tables["Header"]));
            }
            if ((ds.Tables["Summary"] != null))
            {
                base.Tables.Add(new SummaryDataTable(ds.Tables["Summary"]));
            }
            if ((ds.Tables["Statements"] != null))
            {
                base.Tables.Add(new StatementsDataTable(ds.Tables["Statements"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // Merging copies the schema pieces together with the rows just read. Without
            // BindTables afterwards, the typed accessors would still reference the tables that
            // Reset dropped.
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.BindTables();
        }

        /// <summary>
        /// Writes the current schema as XML into a memory stream and parses it back as an XmlSchema
        /// object for XML serialization.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream;
            stream = new System.IO.MemoryStream();
            base.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound, because the writer leaves the position at the end and
            // the reader would otherwise find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Re-synchronises every cached field with the tables and relations currently in the base
        /// collections, looking each up by name. Each table's BindColumns is called so its column
        /// fields also match.
        /// </summary>
        internal void BindTables()
        {
            // A missing table name yields null, and the null check then skips BindColumns. A table
            // with this name that is not a VSSolutionDataTable would make the cast throw
            // InvalidCastException.
            this._vSSolution = ((VSSolutionDataTable)(base.Tables["VSSolution"]));
            if ((this._vSSolution != null))
            {
                _vSSolution.BindColumns();
            }
            this._vBProject = ((VBProjectDataTable)(base.Tables["VBProject"]));
            if ((this._vBProject != null))
            {
                _vBProject.BindColumns();
            }
            this._vBModule = ((VBModuleDataTable)(base.Tables["VBModule"]));
            if ((this._vBModule != null))
            {
                _vBModule.BindColumns();
            }
            this._header = ((HeaderDataTable)(base.Tables["Header"]));
            if ((this._header != null))
            {
                _header.BindColumns();
            }
            this._summary = ((SummaryDataTable)(base.Tables["Summary"]));
            if ((this._summary != null))
            {
                _summary.BindColumns();
            }
            this._statements = ((StatementsDataTable)(base.Tables["Statements"]));
            if ((this._statements != null))
            {
                _statements.BindColumns();
            }
            // Relations are fetched by name without checks, so each field takes whatever the
            // relation collection returns for that name.
            this.relationB_VSSolution_VBProject = base.Relations["B_VSSolution_VBProject"];
            this.relationR_VBModule = base.Relations["R_VBModule"];
            this.relationVBModule_VBProject = base.Relations["VBModule_VBProject"];
            this.relationVSSolution_Summary = base.Relations["VSSolution_Summary"];
            this.relationS_VBModule = base.Relations["S_VBModule"];
        }

        /// <summary>
        /// Creates the default schema. It sets the dataset-wide properties, adds the six tables,
        /// adds one foreign-key constraint for each parent-child link, and then adds the matching
        /// nested relations.
        /// </summary>
        private void InitClass()
        {
            global::System.Data.ForeignKeyConstraint fkc;
            this.DataSetName = "Vb6_conversion\\Source_Code\\Vb6_Conversion_D.xsd";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Vb6_conversion/Source_Code/Vb6_Conversion_D.xsd";
            // CaseSensitive false together with the en-US locale governs string comparisons in
            // this dataset, for example in unique constraints and row filters.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            // With constraints enforced, a child row whose non-null link value has no matching
            // parent row is rejected when it is added.
            this.EnforceConstraints = true;
            // All tables are added before any constraint, because each constraint below references
            // columns of two tables in this dataset.
            this._vSSolution = new VSSolutionDataTable();
            base.Tables.Add(this._vSSolution);
            this._vBProject = new VBProjectDataTable();
            base.Tables.Add(this._vBProject);
            this._vBModule = new VBModuleDataTable();
            base.Tables.Add(this._vBModule);
            this._header = new HeaderDataTable();
            base.Tables.Add(this._header);
            this._summary = new SummaryDataTable();
            base.Tables.Add(this._summary);
            this._statements = new StatementsDataTable();
            base.Tables.Add(this._statements);
            // Links VSSolution.ID to VBProject.ID, not to VBProjectID. The parent ID is unique,
            // while VBProject.ID has no uniqueness, so many projects can share one solution ID.
            fkc = new global::System.Data.ForeignKeyConstraint("B_VSSolution_VBProject", new global::System.Data.DataColumn[] {
                        this._vSSolution.IDColumn}, new global::System.Data.DataColumn[] {
                        this._vBProject.IDColumn});
            this._vBProject.Constraints.Add(fkc);
            // The cascade rules pass a parent's delete or key change on to its children.
            // AcceptRejectRule.None stops AcceptChanges and RejectChanges on a parent from
            // cascading.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Project-to-module link over VBProjectID, the auto-increment key of VBProject.
            // Deleting a project cascades to its modules, and from them on to headers, summaries
            // and statements.
            fkc = new global::System.Data.ForeignKeyConstraint("VBModule_VBProject", new global::System.Data.DataColumn[] {
                        this._vBProject.VBProjectIDColumn}, new global::System.Data.DataColumn[] {
                        this._vBModule.VBProjectIDColumn});
            this._vBModule.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Module-to-header link over VBModuleID, with the same cascade settings.
            fkc = new global::System.Data.ForeignKeyConstraint("R_VBModule", new global::System.Data.DataColumn[] {
                        this._vBModule.VBModuleIDColumn}, new global::System.Data.DataColumn[] {
                        this._header.VBModuleIDColumn});
            this._header.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Joins Header.HeaderID to Summary.HeaderID, so summary rows hang under header rows.
            fkc = new global::System.Data.ForeignKeyConstraint("VSSolution_Summary", new global::System.Data.DataColumn[] {
                        this._header.HeaderIDColumn}, new global::System.Data.DataColumn[] {
                        this._summary.HeaderIDColumn});
            this._summary.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // A second child link of VBModule: statement rows reference their module through
            // VBModuleID.
            fkc = new global::System.Data.ForeignKeyConstraint("S_VBModule", new global::System.Data.DataColumn[] {
                        this._vBModule.VBModuleIDColumn}, new global::System.Data.DataColumn[] {
                        this._statements.VBModuleIDColumn});
            this._statements.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Relations are created with createConstraints false because the constraints above
            // already enforce them. Nested true makes WriteXml write each child row inside its
            // parent's element.
            this.relationVSSolution_Summary = new global::System.Data.DataRelation("VSSolution_Summary", new global::System.Data.DataColumn[] {
                        this._header.HeaderIDColumn}, new global::System.Data.DataColumn[] {
                        this._summary.HeaderIDColumn}, false);
            relationVSSolution_Summary.Nested = true;
            base.Relations.Add(this.relationVSSolution_Summary);
            this.relationR_VBModule = new global::System.Data.DataRelation("R_VBModule", new global::System.Data.DataColumn[] {
                        this._vBModule.VBModuleIDColumn}, new global::System.Data.DataColumn[] {
                        this._header.VBModuleIDColumn}, false);
            relationR_VBModule.Nested = true;
            base.Relations.Add(this.relationR_VBModule);
            this.relationS_VBModule = new global::System.Data.DataRelation("S_VBModule", new global::System.Data.DataColumn[] {
                        this._vBModule.VBModuleIDColumn}, new global::System.Data.DataColumn[] {
                        this._statements.VBModuleIDColumn}, false);
            relationS_VBModule.Nested = true;
            base.Relations.Add(this.relationS_VBModule);
            this.relationVBModule_VBProject = new global::System.Data.DataRelation("VBModule_VBProject", new global::System.Data.DataColumn[] {
                        this._vBProject.VBProjectIDColumn}, new global::System.Data.DataColumn[] {
                        this._vBModule.VBProjectIDColumn}, false);
            relationVBModule_VBProject.Nested = true;
            base.Relations.Add(this.relationVBModule_VBProject);
            // This relation is added last. The order of addition does not matter to BindTables or
            // to the row accessors, which look relations up by name.
            this.relationB_VSSolution_VBProject = new global::System.Data.DataRelation("B_VSSolution_VBProject", new global::System.Data.DataColumn[] {
                        this._vSSolution.IDColumn}, new global::System.Data.DataColumn[] {
                        this._vBProject.IDColumn}, false);
            relationB_VSSolution_VBProject.Nested = true;
            base.Relations.Add(this.relationB_VSSolution_VBProject);
        }

        /// <summary>
        /// Follows the ShouldSerialize-plus-property-name convention of System.ComponentModel.
        /// Returning false tells designers not to persist the read-only table properties.
        /// </summary>
        private bool ShouldSerializeVSSolution()
        {
            return false;
        }

        private bool ShouldSerializeVBProject()
        {
            return false;
        }

        private bool ShouldSerializeVBModule()
        {
            return false;
        }

        private bool ShouldSerializeHeader()
        {
            return false;
        }

        private bool ShouldSerializeSummary()
        {
            return false;
        }

        private bool ShouldSerializeStatements()
        {
            return false;
        }

        /// <summary>
        /// Rebinds only on removals, so a removed table or relation is no longer reached through
        /// the typed fields. Additions do not trigger rebinding here.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.BindTables();
            }
        }

        /// <remarks>
        ///Represents the strongly named DataTable class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class VSSolutionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Sets the name before InitClass, so columns and constraints are created on a table
            /// already named VSSolution. BeginInit and EndInit bracket the setup as one
            /// initialization.
            /// </summary>
            public VSSolutionDataTable()
            {
                this.TableName = "VSSolution";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Wraps a schema-only table. It copies the name, and copies CaseSensitive, Locale and
            /// Namespace only where they differ from the source dataset's values; otherwise the new
            /// table inherits them from ProjectDataSet. No columns are created here.
            /// </summary>
            internal VSSolutionDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name, so two distinct CultureInfo objects for
                // en-US count as equal and nothing is copied.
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
            /// Cached ID column. It is set by InitClass or BindColumns, and InitClass of the
            /// dataset reads it to build the solution-to-project constraint.
            /// </summary>
            private global::System.Data.DataColumn columnID;

            /// <summary>
            /// Counts every entry in Rows, including rows that are marked Deleted but not yet
            /// accepted.
            /// </summary>
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            internal global::System.Data.DataColumn IDColumn
            {
                get
                {
                    return this.columnID;
                }
            }

            /// <summary>
            /// Casts the row at that position. An index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public VSSolutionRow this[int index]
            {
                get
                {
                    return ((VSSolutionRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the base row events, raised by the overrides below after the
            /// matching base event.
            /// </summary>
            public event VSSolutionRowChangeEventHandler VSSolutionRowChanged;

            public event VSSolutionRowChangeEventHandler VSSolutionRowChanging;

            public event VSSolutionRowChangeEventHandler VSSolutionRowDeleted;

            public event VSSolutionRowChangeEventHandler VSSolutionRowDeleting;

            public void AddVSSolutionRow(VSSolutionRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one step. The single null leaves ID to the
            /// auto-increment sequence; with the default seed 0 and step 1, the first row gets 0
            /// and the next gets 1.
            /// </summary>
            public VSSolutionRow AddNewVSSolutionRow()
            {
                VSSolutionRow rowVSSolutionRow;
                rowVSSolutionRow = ((VSSolutionRow)(this.NewRow()));
                rowVSSolutionRow.ItemArray = new object[] {
                        null};
                this.Rows.Add(rowVSSolutionRow);
                return rowVSSolutionRow;
            }

            /// <summary>
            /// Lets foreach run over the table itself. The items are rows that can be cast to
            /// VSSolutionRow.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance; BindColumns then reloads columnID
            /// from the copy's own Columns by name.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                VSSolutionDataTable cln;
                cln = ((VSSolutionDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            /// <summary>
            /// Makes DataTable create a VSSolutionDataTable rather than a plain DataTable whenever
            /// it needs a new instance, as in Clone.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new VSSolutionDataTable();
            }

            /// <summary>
            /// Looks the column up by name. A table without an ID column leaves the field null.
            /// </summary>
            internal void BindColumns()
            {
                this.columnID = base.Columns["ID"];
            }

            /// <summary>
            /// ID is an int key. It is unique through Constraint1 (marked as primary key by the
            /// true argument), non-null, auto-incremented, and mapped as Hidden rather than as an
            /// XML element.
            /// </summary>
            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            public VSSolutionRow NewVSSolutionRow()
            {
                return ((VSSolutionRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow, so every row this table creates is a VSSolutionRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new VSSolutionRow(builder);
            }

            /// <summary>
            /// Reports VSSolutionRow as the element type for the row arrays that DataTable builds
            /// for this table.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(VSSolutionRow);
            }

            /// <summary>
            /// Raises the base RowChanged event first, then the typed event only when it has
            /// subscribers.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.VSSolutionRowChanged != null))
                {
                    this.VSSolutionRowChanged(this, new VSSolutionRowChangeEvent(((VSSolutionRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before the change is applied, so typed subscribers see the row in its prior
            /// state.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.VSSolutionRowChanging != null))
                {
                    this.VSSolutionRowChanging(this, new VSSolutionRowChangeEvent(((VSSolutionRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice after a delete. The row passed along is the same object that was
            /// deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.VSSolutionRowDeleted != null))
                {
                    this.VSSolutionRowDeleted(this, new VSSolutionRowChangeEvent(((VSSolutionRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.VSSolutionRowDeleting != null))
                {
                    this.VSSolutionRowDeleting(this, new VSSolutionRowChangeEvent(((VSSolutionRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of leaving it marked
            /// Deleted. The cascade rule on B_VSSolution_VBProject also deletes the project rows
            /// with the same ID.
            /// </summary>
            public void RemoveVSSolutionRow(VSSolutionRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <remarks>
        ///Represents strongly named DataRow class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class VSSolutionRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owning table, cached at construction so the accessors do not cast Table on
            /// each call.
            /// </summary>
            private VSSolutionDataTable tableVSSolution;

            internal VSSolutionRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                // The row is created by its table through NewRowFromBuilder, so Table is already
                // set and the cast matches.
                this.tableVSSolution = ((VSSolutionDataTable)(this.Table));
            }

            /// <summary>
            /// Returns the project rows whose ID equals this row's ID, through
            /// B_VSSolution_VBProject. The cast works because the child table reports VBProjectRow
            /// as its row type. A solution without projects gives an empty array.
            /// </summary>
            public VBProjectRow[] GetVBProjectRows()
            {
                return ((VBProjectRow[])(this.GetChildRows(this.Table.ChildRelations["B_VSSolution_VBProject"])));
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class VSSolutionRowChangeEvent : global::System.EventArgs
        {
            private VSSolutionRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public VSSolutionRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

            /// <summary>
            /// Captures the row and the DataRowAction at the moment the table raises its typed
            /// event.
            /// </summary>
            public VSSolutionRowChangeEvent(VSSolutionRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        /// <remarks>
        ///Represents the strongly named DataTable class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class VBProjectDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Uses the same setup as the other typed tables: the name first, then columns and key
            /// inside BeginInit and EndInit.
            /// </summary>
            public VBProjectDataTable()
            {
                this.TableName = "VBProject";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Schema-only wrapper used by both read paths; the columns arrive later through Merge.
            /// </summary>
            internal VBProjectDataTable(global::System.Data.DataTable table)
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
            /// The column order is VBSource, VBProjectID, ID. AddVBProjectRow and AddVBModuleRow
            /// depend on positions 0, 1 and 2.
            /// </summary>
            private global::System.Data.DataColumn columnVBSource;
            private global::System.Data.DataColumn columnVBProjectID;
            private global::System.Data.DataColumn columnID;

            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// These column accessors are internal, so code in this assembly, such as the row
            /// classes and the dataset's InitClass, can reach the raw columns.
            /// </summary>
            internal global::System.Data.DataColumn VBSourceColumn
            {
                get
                {
                    return this.columnVBSource;
                }
            }

            internal global::System.Data.DataColumn VBProjectIDColumn
            {
                get
                {
                    return this.columnVBProjectID;
                }
            }

            internal global::System.Data.DataColumn IDColumn
            {
                get
                {
                    return this.columnID;
                }
            }

            public VBProjectRow this[int index]
            {
                get
                {
                    return ((VBProjectRow)(this.Rows[index]));
                }
            }

            public event VBProjectRowChangeEventHandler VBProjectRowChanged;

            public event VBProjectRowChangeEventHandler VBProjectRowChanging;

            public event VBProjectRowChangeEventHandler VBProjectRowDeleted;

            public event VBProjectRowChangeEventHandler VBProjectRowDeleting;

            /// <summary>
            /// Adds a row created by NewVBProjectRow. A row that belongs to another table, or is
            /// already in this one, makes Rows.Add throw.
            /// </summary>
            public void AddVBProjectRow(VBProjectRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Sets VBSource at position 0 and leaves VBProjectID null so that it auto-increments.
            /// It copies the parent's position 0, its ID, into position 2, the link column. For
            /// example, a solution with ID 3 gives a project with ID 3 and VBProjectID set to the
            /// next counter value.
            /// </summary>
            public VBProjectRow AddVBProjectRow(string VBSource, VSSolutionRow parentVSSolutionRowByB_VSSolution_VBProject)
            {
                VBProjectRow rowVBProjectRow;
                object[] columnValuesArray;
                rowVBProjectRow = ((VBProjectRow)(this.NewRow()));
                object[] rowValues = new object[] {
                        VBSource,
                        null,
                        null};
                // A null parent makes this indexing throw before any row is added.
                rowValues[2] = parentVSSolutionRowByB_VSSolution_VBProject[0];
                columnValuesArray = rowValues;
                rowVBProjectRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVBProjectRow);
                return rowVBProjectRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinding matters here because all three cached columns must belong to the copy, not
            /// to the source table.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                VBProjectDataTable cln;
                cln = ((VBProjectDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new VBProjectDataTable();
            }

            /// <summary>
            /// Each lookup by name returns null when the column is absent, as can happen for tables
            /// built from a schema that was read.
            /// </summary>
            internal void BindColumns()
            {
                this.columnVBSource = base.Columns["VBSource"];
                this.columnVBProjectID = base.Columns["VBProjectID"];
                this.columnID = base.Columns["ID"];
            }

            /// <summary>
            /// Only VBProjectID is the key (unique, non-null, auto-increment). ID has no uniqueness
            /// rule and allows nulls, because it only points to a solution.
            /// </summary>
            private void InitClass()
            {
                this.columnVBSource = new global::System.Data.DataColumn("VBSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVBSource);
                this.columnVBProjectID = new global::System.Data.DataColumn("VBProjectID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnVBProjectID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnID);
                // The true argument marks Constraint1 on VBProjectID as the primary key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnVBProjectID}, true));
                this.columnVBProjectID.AutoIncrement = true;
                this.columnVBProjectID.AllowDBNull = false;
                this.columnVBProjectID.Unique = true;
            }

            public VBProjectRow NewVBProjectRow()
            {
                return ((VBProjectRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new VBProjectRow(builder);
            }

            /// <summary>
            /// GetChildRows on a VSSolutionRow builds its result array from this type, which is why
            /// casting that result to VBProjectRow[] succeeds.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(VBProjectRow);
            }

            /// <summary>
            /// The base event fires first, so a subscriber to both sees RowChanged before
            /// VBProjectRowChanged.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.VBProjectRowChanged != null))
                {
                    this.VBProjectRowChanged(this, new VBProjectRowChangeEvent(((VBProjectRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before the change is applied, with the DataRowAction that describes it.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.VBProjectRowChanging != null))
                {
                    this.VBProjectRowChanging(this, new VBProjectRowChangeEvent(((VBProjectRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Fires after the row is marked Deleted. Reading its current values in a handler
            /// throws, but the row object itself is still passed.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.VBProjectRowDeleted != null))
                {
                    this.VBProjectRowDeleted(this, new VBProjectRowChangeEvent(((VBProjectRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.VBProjectRowDeleting != null))
                {
                    this.VBProjectRowDeleting(this, new VBProjectRowChangeEvent(((VBProjectRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removing a project cascades through VBModule_VBProject to its modules and, from
            /// them, to their headers, summaries and statements.
            /// </summary>
            public void RemoveVBProjectRow(VBProjectRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <remarks>
        ///Represents strongly named DataRow class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class VBProjectRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owning table, cached by the constructor for the column accessors.
            /// </summary>
            private VBProjectDataTable tableVBProject;

            /// <summary>
            /// Reading DBNull makes the cast throw InvalidCastException, which is rethrown as
            /// StrongTypingException with the original as the inner exception. Check IsVBSourceNull
            /// first to avoid it.
            /// </summary>
            public string VBSource
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableVBProject.VBSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("'VBSource' column value is DBNull.", e);
                    }
                }
                // Writes through the cached column. SetVBSourceNull is the explicit way to store
                // DBNull.
                set
                {
                    this[this.tableVBProject.VBSourceColumn] = value;
                }
            }

            /// <summary>
            /// The getter follows B_VSSolution_VBProject to the solution whose ID matches this
            /// row's ID, or returns null when none does. The setter copies the given solution's ID
            /// into this row's ID column.
            /// </summary>
            public VSSolutionRow VSSolutionRow
            {
                get
                {
                    return ((VSSolutionRow)(this.GetParentRow(this.Table.ParentRelations["B_VSSolution_VBProject"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["B_VSSolution_VBProject"]);
                }
            }

            internal VBProjectRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tableVBProject = ((VBProjectDataTable)(this.Table));
            }

            /// <summary>
            /// True when VBSource holds DBNull, which is the state of a new row until a value is
            /// set.
            /// </summary>
            public bool IsVBSourceNull()
            {
                return this.IsNull(this.tableVBProject.VBSourceColumn);
            }

            public void SetVBSourceNull()
            {
                this[this.tableVBProject.VBSourceColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Modules are matched on VBProjectID through VBModule_VBProject, not on ID.
            /// </summary>
            public VBModuleRow[] GetVBModuleRows()
            {
                return ((VBModuleRow[])(this.GetChildRows(this.Table.ChildRelations["VBModule_VBProject"])));
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class VBProjectRowChangeEvent : global::System.EventArgs
        {
            private VBProjectRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public VBProjectRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

            /// <summary>
            /// Stores the row and the action for VBProjectRowChangeEventHandler subscribers.
            /// </summary>
            public VBProjectRowChangeEvent(VBProjectRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        /// <remarks>
        ///Represents the strongly named DataTable class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class VBModuleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Names the table VBModule, then builds its columns and key inside the init bracket.
            /// </summary>
            public VBModuleDataTable()
            {
                this.TableName = "VBModule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Like the other wrappers, this builds an empty table that later receives its columns
            /// from Merge.
            /// </summary>
            internal VBModuleDataTable(global::System.Data.DataTable table)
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
            /// VBModuleID is at position 0 and VBProjectID at position 1. The Add methods of Header
            /// and Statements read position 0 of a module row.
            /// </summary>
            private global::System.Data.DataColumn columnVBModuleID;
            private global::System.Data.DataColumn columnVBProjectID;

            /// <summary>
            /// Includes rows that are marked Deleted but not yet accepted.
            /// </summary>
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            internal global::System.Data.DataColumn VBModuleIDColumn
            {
                get
                {
                    return this.columnVBModuleID;
                }
            }

            internal global::System.Data.DataColumn VBProjectIDColumn
            {
                get
                {
                    return this.columnVBProjectID;
                }
            }

            /// <summary>
            /// Positional, typed access to Rows. An out-of-range index throws.
            /// </summary>
            public VBModuleRow this[int index]
            {
                get
                {
                    return ((VBModuleRow)(this.Rows[index]));
                }
            }

            public event VBModuleRowChangeEventHandler VBModuleRowChanged;

            public event VBModuleRowChangeEventHandler VBModuleRowChanging;

            public event VBModuleRowChangeEventHandler VBModuleRowDeleted;

            public event VBModuleRowChangeEventHandler VBModuleRowDeleting;

            /// <summary>
            /// Adds a prepared module row. Its VBProjectID must match an existing project, or be
            /// null, while constraints are enforced.
            /// </summary>
            public void AddVBModuleRow(VBModuleRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Leaves VBModuleID null so that it auto-increments, and copies the parent's position
            /// 1, its VBProjectID, into position 1. For example, a project with VBProjectID 2 gives
            /// a module with VBProjectID 2 and VBModuleID set to the next counter value.
            /// </summary>
            public VBModuleRow AddVBModuleRow(VBProjectRow parentVBProjectRowByVBModule_VBProject)
            {
                VBModuleRow rowVBModuleRow;
                rowVBModuleRow = ((VBModuleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                // The index is 1, not 0, because position 0 of a project row is VBSource.
                columnValuesArray[1] = parentVBProjectRowByVBModule_VBProject[1];
                rowVBModuleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVBModuleRow);
                return rowVBModuleRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy needs both column fields reloaded from its own Columns.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                VBModuleDataTable cln;
                cln = ((VBModuleDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new VBModuleDataTable();
            }

            /// <summary>
            /// Reloads both column fields by name. An absent column leaves its field null.
            /// </summary>
            internal void BindColumns()
            {
                this.columnVBModuleID = base.Columns["VBModuleID"];
                this.columnVBProjectID = base.Columns["VBProjectID"];
            }

            /// <summary>
            /// VBModuleID is the key, and two child tables, Header and Statements, reference it.
            /// </summary>
            private void InitClass()
            {
                this.columnVBModuleID = new global::System.Data.DataColumn("VBModuleID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnVBModuleID);
                this.columnVBProjectID = new global::System.Data.DataColumn("VBProjectID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnVBProjectID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnVBModuleID}, true));
                // With the default seed and step, rows added without a VBModuleID get 0, 1, 2 and
                // so on in creation order. Rows added with an explicit value keep that value.
                this.columnVBModuleID.AutoIncrement = true;
                this.columnVBModuleID.AllowDBNull = false;
                this.columnVBModuleID.Unique = true;
            }

            public VBModuleRow NewVBModuleRow()
            {
                return ((VBModuleRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new VBModuleRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(VBModuleRow);
            }

            /// <summary>
            /// The base RowChanged fires before the typed VBModuleRowChanged.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.VBModuleRowChanged != null))
                {
                    this.VBModuleRowChanged(this, new VBModuleRowChangeEvent(((VBModuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs before the change is applied, with the pending DataRowAction.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.VBModuleRowChanging != null))
                {
                    this.VBModuleRowChanging(this, new VBModuleRowChangeEvent(((VBModuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice after a module row is deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.VBModuleRowDeleted != null))
                {
                    this.VBModuleRowDeleted(this, new VBModuleRowChangeEvent(((VBModuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice before the delete; the cascades to headers and statements follow it.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.VBModuleRowDeleting != null))
                {
                    this.VBModuleRowDeleting(this, new VBModuleRowChangeEvent(((VBModuleRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Deleting a module cascades both to its header rows (and through them to their
            /// summaries) and to its statement rows.
            /// </summary>
            public void RemoveVBModuleRow(VBModuleRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <remarks>
        ///Represents strongly named DataRow class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class VBModuleRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owning table, cached at construction.
            /// </summary>
            private VBModuleDataTable tableVBModule;

            /// <summary>
            /// Navigates VBModule_VBProject by VBProjectID. Assigning a project copies its
            /// VBProjectID into this row.
            /// </summary>
            public VBProjectRow VBProjectRow
            {
                get
                {
                    return ((VBProjectRow)(this.GetParentRow(this.Table.ParentRelations["VBModule_VBProject"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["VBModule_VBProject"]);
                }
            }

            internal VBModuleRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tableVBModule = ((VBModuleDataTable)(this.Table));
            }

            /// <summary>
            /// Returns the headers whose VBModuleID equals this module's, or an empty array when
            /// there are none.
            /// </summary>
            public HeaderRow[] GetHeaderRows()
            {
                return ((HeaderRow[])(this.GetChildRows(this.Table.ChildRelations["R_VBModule"])));
            }

            /// <summary>
            /// Returns the statement rows whose VBModuleID equals this module's, or an empty array
            /// when there are none.
            /// </summary>
            public StatementsRow[] GetStatementsRows()
            {
                return ((StatementsRow[])(this.GetChildRows(this.Table.ChildRelations["S_VBModule"])));
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class VBModuleRowChangeEvent : global::System.EventArgs
        {
            private VBModuleRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public VBModuleRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

            /// <summary>
            /// Stores the row and the action for VBModuleRowChangeEventHandler subscribers.
            /// </summary>
            public VBModuleRowChangeEvent(VBModuleRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        /// <remarks>
        ///Represents the strongly named DataTable class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class HeaderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Names the table Header before building its six columns and key.
            /// </summary>
            public HeaderDataTable()
            {
                this.TableName = "Header";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Schema-only wrapper. Columns and constraints come later through Merge on the
            /// dataset.
            /// </summary>
            internal HeaderDataTable(global::System.Data.DataTable table)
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
            /// Column positions are ShortName 0, FileName 1, ErrorText 2, StackTrace 3, HeaderID 4
            /// and VBModuleID 5. AddHeaderRow and SummaryDataTable.AddSummaryRow depend on them.
            /// </summary>
            private global::System.Data.DataColumn columnShortName;
            private global::System.Data.DataColumn columnFileName;
            private global::System.Data.DataColumn columnErrorText;
            private global::System.Data.DataColumn columnStackTrace;
            private global::System.Data.DataColumn columnHeaderID;
            private global::System.Data.DataColumn columnVBModuleID;

            /// <summary>
            /// Counts all entries in Rows, including rows marked Deleted.
            /// </summary>
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            internal global::System.Data.DataColumn ShortNameColumn
            {
                get
                {
                    return this.columnShortName;
                }
            }

            internal global::System.Data.DataColumn FileNameColumn
            {
                get
                {
                    return this.columnFileName;
                }
            }

            internal global::System.Data.DataColumn ErrorTextColumn
            {
                get
                {
                    return this.columnErrorText;
                }
            }

            internal global::System.Data.DataColumn StackTraceColumn
            {
                get
                {
                    return this.columnStackTrace;
                }
            }

            internal global::System.Data.DataColumn HeaderIDColumn
            {
                get
                {
                    return this.columnHeaderID;
                }
            }

            internal global::System.Data.DataColumn VBModuleIDColumn
            {
                get
                {
                    return this.columnVBModuleID;
                }
            }

            public HeaderRow this[int index]
            {
                get
                {
                    return ((HeaderRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed row events, raised after the matching base events.
            /// </summary>
            public event HeaderRowChangeEventHandler HeaderRowChanged;

            public event HeaderRowChangeEventHandler HeaderRowChanging;

            public event HeaderRowChangeEventHandler HeaderRowDeleted;

            public event HeaderRowChangeEventHandler HeaderRowDeleting;

            public void AddHeaderRow(HeaderRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Fills the four text columns, leaves HeaderID null for auto-increment, and copies the
            /// module's position 0 (its VBModuleID) into position 5. For example, module 7 gives a
            /// header with VBModuleID 7 and a HeaderID from the counter.
            /// </summary>
            public HeaderRow AddHeaderRow(string ShortName, string FileName, string ErrorText, string StackTrace, VBModuleRow parentVBModuleRowByR_VBModule)
            {
                HeaderRow rowHeaderRow;
                rowHeaderRow = ((HeaderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ShortName,
                        FileName,
                        ErrorText,
                        StackTrace,
                        null,
                        null};
                // A null module argument makes this indexing throw before any row is added.
                columnValuesArray[5] = parentVBModuleRowByR_VBModule[0];
                rowHeaderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowHeaderRow);
                return rowHeaderRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinding gives the copy its own six column references.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                HeaderDataTable cln;
                cln = ((HeaderDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new HeaderDataTable();
            }

            /// <summary>
            /// Reloads all six column fields by name. A column missing from a schema that was read
            /// leaves its field null.
            /// </summary>
            internal void BindColumns()
            {
                this.columnShortName = base.Columns["ShortName"];
                this.columnFileName = base.Columns["FileName"];
                this.columnErrorText = base.Columns["ErrorText"];
                this.columnStackTrace = base.Columns["StackTrace"];
                this.columnHeaderID = base.Columns["HeaderID"];
                this.columnVBModuleID = base.Columns["VBModuleID"];
            }
            /// <summary>
            /// The four string columns are mapped as XML elements. HeaderID is the unique
            /// auto-increment key and VBModuleID links the row to its module; both are Hidden.
            /// </summary>
            private void InitClass()
            {
                this.columnShortName = new global::System.Data.DataColumn("ShortName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortName);
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnErrorText = new global::System.Data.DataColumn("ErrorText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorText);
                this.columnStackTrace = new global::System.Data.DataColumn("StackTrace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStackTrace);
                this.columnHeaderID = new global::System.Data.DataColumn("HeaderID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnHeaderID);
                this.columnVBModuleID = new global::System.Data.DataColumn("VBModuleID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnVBModuleID);
                // The true argument makes HeaderID the primary key. Summary rows reference it
                // through the Header-to-Summary constraint.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnHeaderID}, true));
                this.columnHeaderID.AutoIncrement = true;
                this.columnHeaderID.AllowDBNull = false;
                this.columnHeaderID.Unique = true;
            }


            /// <summary>
            /// Returns a detached HeaderRow that can be filled and then passed to AddHeaderRow.
            /// </summary>
            public HeaderRow NewHeaderRow()
            {
                return ((HeaderRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new HeaderRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(HeaderRow);
            }

            /// <summary>
            /// The base event fires first, then HeaderRowChanged if anyone subscribed.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.HeaderRowChanged != null))
                {
                    this.HeaderRowChanged(this, new HeaderRowChangeEvent(((HeaderRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before the change is applied.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.HeaderRowChanging != null))
                {
                    this.HeaderRowChanging(this, new HeaderRowChangeEvent(((HeaderRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice after a header row is deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.HeaderRowDeleted != null))
                {
                    this.HeaderRowDeleted(this, new HeaderRowChangeEvent(((HeaderRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice before a delete that also cascades to the header's summary rows.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.HeaderRowDeleting != null))
                {
                    this.HeaderRowDeleting(this, new HeaderRowChangeEvent(((HeaderRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removing a header cascades through the Header-to-Summary constraint to its summary
            /// rows.
            /// </summary>
            public void RemoveHeaderRow(HeaderRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <remarks>
        ///Represents strongly named DataRow class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class HeaderRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owning table, cached at construction.
            /// </summary>
            private HeaderDataTable tableHeader;

            /// <summary>
            /// Unlike the other text properties, this getter has no DBNull handling, so a DBNull
            /// ShortName surfaces as InvalidCastException, and there is no IsShortNameNull helper.
            /// </summary>
            public string ShortName
            {
                get
                {
                    return ((string)(this[this.tableHeader.ShortNameColumn]));
                }
                set
                {
                    this[this.tableHeader.ShortNameColumn] = value;
                }
            }

            /// <summary>
            /// DBNull is reported as StrongTypingException. Check IsFileNameNull first.
            /// </summary>
            public string FileName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableHeader.FileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'FileName\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableHeader.FileNameColumn] = value;
                }
            }

            /// <summary>
            /// DBNull is reported as StrongTypingException. Check IsErrorTextNull first.
            /// </summary>
            public string ErrorText
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableHeader.ErrorTextColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'ErrorText\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableHeader.ErrorTextColumn] = value;
                }
            }

            /// <summary>
            /// DBNull is reported as StrongTypingException. Check IsStackTraceNull first.
            /// </summary>
            public string StackTrace
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableHeader.StackTraceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'StackTrace\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableHeader.StackTraceColumn] = value;
                }
            }

            /// <summary>
            /// Navigates R_VBModule by VBModuleID. Setting it copies the module's VBModuleID into
            /// this header.
            /// </summary>
            public VBModuleRow VBModuleRow
            {
                get
                {
                    return ((VBModuleRow)(this.GetParentRow(this.Table.ParentRelations["R_VBModule"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["R_VBModule"]);
                }
            }

            internal HeaderRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tableHeader = ((HeaderDataTable)(this.Table));
            }

            public bool IsFileNameNull()
            {
                return this.IsNull(this.tableHeader.FileNameColumn);
            }

            /// <summary>
            /// Stores DBNull, which the column accepts because InitClass does not set AllowDBNull
            /// to false for it.
            /// </summary>
            public void SetFileNameNull()
            {
                this[this.tableHeader.FileNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsErrorTextNull()
            {
                return this.IsNull(this.tableHeader.ErrorTextColumn);
            }

            public void SetErrorTextNull()
            {
                this[this.tableHeader.ErrorTextColumn] = global::System.Convert.DBNull;
            }

            public bool IsStackTraceNull()
            {
                return this.IsNull(this.tableHeader.StackTraceColumn);
            }

            public void SetStackTraceNull()
            {
                this[this.tableHeader.StackTraceColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns the summary rows whose HeaderID matches this header's, through the relation
            /// named VSSolution_Summary.
            /// </summary>
            public SummaryRow[] GetSummaryRows()
            {
                return ((SummaryRow[])(this.GetChildRows(this.Table.ChildRelations["VSSolution_Summary"])));
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class HeaderRowChangeEvent : global::System.EventArgs
        {
            private HeaderRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public HeaderRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

            /// <summary>
            /// Stores the row and the action for HeaderRowChangeEventHandler subscribers.
            /// </summary>
            public HeaderRowChangeEvent(HeaderRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        /// <remarks>
        ///Represents the strongly named DataTable class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class SummaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Names the table Summary before building its eight columns.
            /// </summary>
            public SummaryDataTable()
            {
                this.TableName = "Summary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Schema-only wrapper, filled with columns later through Merge.
            /// </summary>
            internal SummaryDataTable(global::System.Data.DataTable table)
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
            /// Column positions 0 to 7 follow this declaration order, with HeaderID last at
            /// position 7. AddSummaryRow fills them in this order.
            /// </summary>
            private global::System.Data.DataColumn columnNumberOfFlaggedItems;
            private global::System.Data.DataColumn columnBeginTime;
            private global::System.Data.DataColumn columnEndTime;
            private global::System.Data.DataColumn columnElapsedTime;
            private global::System.Data.DataColumn columnTimedOut;
            private global::System.Data.DataColumn columnVBLineCount;
            private global::System.Data.DataColumn columnCompleted;
            private global::System.Data.DataColumn columnHeaderID;

            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            internal global::System.Data.DataColumn NumberOfFlaggedItemsColumn
            {
                get
                {
                    return this.columnNumberOfFlaggedItems;
                }
            }

            internal global::System.Data.DataColumn BeginTimeColumn
            {
                get
                {
                    return this.columnBeginTime;
                }
            }

            internal global::System.Data.DataColumn EndTimeColumn
            {
                get
                {
                    return this.columnEndTime;
                }
            }

            internal global::System.Data.DataColumn ElapsedTimeColumn
            {
                get
                {
                    return this.columnElapsedTime;
                }
            }

            internal global::System.Data.DataColumn TimedOutColumn
            {
                get
                {
                    return this.columnTimedOut;
                }
            }

            internal global::System.Data.DataColumn VBLineCountColumn
            {
                get
                {
                    return this.columnVBLineCount;
                }
            }

            internal global::System.Data.DataColumn CompletedColumn
            {
                get
                {
                    return this.columnCompleted;
                }
            }

            internal global::System.Data.DataColumn HeaderIDColumn
            {
                get
                {
                    return this.columnHeaderID;
                }
            }

            public SummaryRow this[int index]
            {
                get
                {
                    return ((SummaryRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed row events, raised after the matching base events.
            /// </summary>
            public event SummaryRowChangeEventHandler SummaryRowChanged;

            public event SummaryRowChangeEventHandler SummaryRowChanging;

            public event SummaryRowChangeEventHandler SummaryRowDeleted;

            public event SummaryRowChangeEventHandler SummaryRowDeleting;

            public void AddSummaryRow(SummaryRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Takes every value as a non-nullable parameter, so this overload cannot store DBNull
            /// in them. It copies the header's position 4, its HeaderID, into position 7.
            /// </summary>
            public SummaryRow AddSummaryRow(int NumberOfFlaggedItems, System.DateTime BeginTime, System.DateTime EndTime, string ElapsedTime, bool TimedOut, int VBLineCount, bool Completed, HeaderRow parentHeaderRowByVSSolution_Summary)
            {
                SummaryRow rowSummaryRow;
                object[] columnValuesArray;
                rowSummaryRow = ((SummaryRow)(this.NewRow()));
                object[] rowValues = new object[] {
                        NumberOfFlaggedItems,
                        BeginTime,
                        EndTime,
                        ElapsedTime,
                        TimedOut,
                        VBLineCount,
                        Completed,
                        null};
                // Position 4 of a header row is HeaderID. For example, header 5 gives a summary
                // row with HeaderID 5.
                rowValues[7] = parentHeaderRowByVSSolution_Summary[4];
                columnValuesArray = rowValues;
                rowSummaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSummaryRow);
                return rowSummaryRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinding gives the copy its own eight column references.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                SummaryDataTable cln;
                cln = ((SummaryDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SummaryDataTable();
            }

            /// <summary>
            /// Reloads all eight column fields by name. Absent columns leave their fields null.
            /// </summary>
            internal void BindColumns()
            {
                this.columnNumberOfFlaggedItems = base.Columns["NumberOfFlaggedItems"];
                this.columnBeginTime = base.Columns["BeginTime"];
                this.columnEndTime = base.Columns["EndTime"];
                this.columnElapsedTime = base.Columns["ElapsedTime"];
                this.columnTimedOut = base.Columns["TimedOut"];
                this.columnVBLineCount = base.Columns["VBLineCount"];
                this.columnCompleted = base.Columns["Completed"];
                this.columnHeaderID = base.Columns["HeaderID"];
            }

            /// <summary>
            /// Defines int counts, DateTime begin and end times, text elapsed time and bool flags.
            /// Unlike the other tables it has no key or unique constraint, so several summary rows
            /// may share one header and may even be identical.
            /// </summary>
            private void InitClass()
            {
                this.columnNumberOfFlaggedItems = new global::System.Data.DataColumn("NumberOfFlaggedItems", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfFlaggedItems);
                this.columnBeginTime = new global::System.Data.DataColumn("BeginTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginTime);
                this.columnEndTime = new global::System.Data.DataColumn("EndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTime);
                // ElapsedTime is kept as text; nothing in this table derives it from BeginTime and
                // EndTime.
                this.columnElapsedTime = new global::System.Data.DataColumn("ElapsedTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElapsedTime);
                this.columnTimedOut = new global::System.Data.DataColumn("TimedOut", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimedOut);
                this.columnVBLineCount = new global::System.Data.DataColumn("VBLineCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVBLineCount);
                this.columnCompleted = new global::System.Data.DataColumn("Completed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompleted);
                this.columnHeaderID = new global::System.Data.DataColumn("HeaderID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnHeaderID);
            }

            public SummaryRow NewSummaryRow()
            {
                return ((SummaryRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SummaryRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(SummaryRow);
            }

            /// <summary>
            /// The base event fires first, then SummaryRowChanged if it has subscribers.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SummaryRowChanged != null))
                {
                    this.SummaryRowChanged(this, new SummaryRowChangeEvent(((SummaryRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before the change is applied.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SummaryRowChanging != null))
                {
                    this.SummaryRowChanging(this, new SummaryRowChangeEvent(((SummaryRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice after a summary row is deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SummaryRowDeleted != null))
                {
                    this.SummaryRowDeleted(this, new SummaryRowChangeEvent(((SummaryRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice before a summary row is deleted.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SummaryRowDeleting != null))
                {
                    this.SummaryRowDeleting(this, new SummaryRowChangeEvent(((SummaryRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Summary rows have no child relations, so removing one affects only that row.
            /// </summary>
            public void RemoveSummaryRow(SummaryRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <remarks>
        ///Represents strongly named DataRow class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class SummaryRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owning table, cached at construction.
            /// </summary>
            private SummaryDataTable tableSummary;

            /// <summary>
            /// The value-type getters fail in the same way on DBNull: the unboxing cast throws
            /// InvalidCastException, which is rethrown as StrongTypingException.
            /// </summary>
            public int NumberOfFlaggedItems
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableSummary.NumberOfFlaggedItemsColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'NumberOfFlaggedItems\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSummary.NumberOfFlaggedItemsColumn] = value;
                }
            }

            /// <summary>
            /// Returns the stored DateTime unchanged; no time-zone conversion happens here.
            /// </summary>
            public System.DateTime BeginTime
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableSummary.BeginTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'BeginTime\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSummary.BeginTimeColumn] = value;
                }
            }

            public System.DateTime EndTime
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableSummary.EndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'EndTime\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSummary.EndTimeColumn] = value;
                }
            }

            /// <summary>
            /// A string getter; DBNull becomes StrongTypingException. Check IsElapsedTimeNull
            /// first.
            /// </summary>
            public string ElapsedTime
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSummary.ElapsedTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'ElapsedTime\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSummary.ElapsedTimeColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes the stored bool. DBNull throws StrongTypingException rather than returning
            /// false.
            /// </summary>
            public bool TimedOut
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableSummary.TimedOutColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'TimedOut\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSummary.TimedOutColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes the stored int. DBNull throws StrongTypingException rather than returning 0.
            /// </summary>
            public int VBLineCount
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableSummary.VBLineCountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'VBLineCount\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSummary.VBLineCountColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes the stored bool. Use IsCompletedNull to tell an unset value apart from
            /// false.
            /// </summary>
            public bool Completed
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableSummary.CompletedColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'Completed\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSummary.CompletedColumn] = value;
                }
            }

            /// <summary>
            /// Follows the header link on HeaderID. The setter copies the header's HeaderID into
            /// this row.
            /// </summary>
            public HeaderRow HeaderRow
            {
                get
                {
                    return ((HeaderRow)(this.GetParentRow(this.Table.ParentRelations["VSSolution_Summary"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["VSSolution_Summary"]);
                }
            }

            internal SummaryRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tableSummary = ((SummaryDataTable)(this.Table));
            }

            /// <summary>
            /// Each Is...Null and Set...Null pair lets callers test for and store DBNull without
            /// going through the throwing typed getters.
            /// </summary>
            public bool IsNumberOfFlaggedItemsNull()
            {
                return this.IsNull(this.tableSummary.NumberOfFlaggedItemsColumn);
            }

            public void SetNumberOfFlaggedItemsNull()
            {
                this[this.tableSummary.NumberOfFlaggedItemsColumn] = global::System.Convert.DBNull;
            }

            public bool IsBeginTimeNull()
            {
                return this.IsNull(this.tableSummary.BeginTimeColumn);
            }

            public void SetBeginTimeNull()
            {
                this[this.tableSummary.BeginTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsEndTimeNull()
            {
                return this.IsNull(this.tableSummary.EndTimeColumn);
            }

            public void SetEndTimeNull()
            {
                this[this.tableSummary.EndTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsElapsedTimeNull()
            {
                return this.IsNull(this.tableSummary.ElapsedTimeColumn);
            }

            public void SetElapsedTimeNull()
            {
                this[this.tableSummary.ElapsedTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimedOutNull()
            {
                return this.IsNull(this.tableSummary.TimedOutColumn);
            }

            public void SetTimedOutNull()
            {
                this[this.tableSummary.TimedOutColumn] = global::System.Convert.DBNull;
            }

            public bool IsVBLineCountNull()
            {
                return this.IsNull(this.tableSummary.VBLineCountColumn);
            }

            public void SetVBLineCountNull()
            {
                this[this.tableSummary.VBLineCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCompletedNull()
            {
                return this.IsNull(this.tableSummary.CompletedColumn);
            }

            public void SetCompletedNull()
            {
                this[this.tableSummary.CompletedColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class SummaryRowChangeEvent : global::System.EventArgs
        {
            private SummaryRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public SummaryRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

            /// <summary>
            /// Stores the row and the action for SummaryRowChangeEventHandler subscribers.
            /// </summary>
            public SummaryRowChangeEvent(SummaryRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        /// <remarks>
        ///Represents the strongly named DataTable class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class StatementsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {

            /// <summary>
            /// Names the table Statements before building its three columns.
            /// </summary>
            public StatementsDataTable()
            {
                this.TableName = "Statements";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Schema-only wrapper, filled with columns later through Merge.
            /// </summary>
            internal StatementsDataTable(global::System.Data.DataTable table)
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
            /// Column positions are StatementText 0, StatementLineNumber 1 and VBModuleID 2.
            /// </summary>
            private global::System.Data.DataColumn columnStatementText;
            private global::System.Data.DataColumn columnStatementLineNumber;
            private global::System.Data.DataColumn columnVBModuleID;

            /// <summary>
            /// Includes rows marked Deleted but not yet accepted.
            /// </summary>
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            internal global::System.Data.DataColumn StatementTextColumn
            {
                get
                {
                    return this.columnStatementText;
                }
            }

            internal global::System.Data.DataColumn StatementLineNumberColumn
            {
                get
                {
                    return this.columnStatementLineNumber;
                }
            }

            internal global::System.Data.DataColumn VBModuleIDColumn
            {
                get
                {
                    return this.columnVBModuleID;
                }
            }

            public StatementsRow this[int index]
            {
                get
                {
                    return ((StatementsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed row events, raised after the matching base events.
            /// </summary>
            public event StatementsRowChangeEventHandler StatementsRowChanged;

            public event StatementsRowChangeEventHandler StatementsRowChanging;

            public event StatementsRowChangeEventHandler StatementsRowDeleted;

            public event StatementsRowChangeEventHandler StatementsRowDeleting;

            public void AddStatementsRow(StatementsRow row)
            {
                this.Rows.Add(row);
            }

            public StatementsRow AddStatementsRow(string StatementText, int StatementLineNumber, VBModuleRow parentVBModuleRowByS_VBModule)
            {
                StatementsRow rowStatementsRow;
                object[] columnValuesArray;
                rowStatementsRow = ((StatementsRow)(this.NewRow()));
                object[] rowValues = new object[] {
                        StatementText,
                        StatementLineNumber,
                        null};
                // A null module argument makes this indexing throw before any row is added.
                rowValues[2] = parentVBModuleRowByS_VBModule[0];
                columnValuesArray = rowValues;
                rowStatementsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStatementsRow);
                return rowStatementsRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinding gives the copy its own three column references.
            /// </summary>
            public override global::System.Data.DataTable Clone()
            {
                StatementsDataTable cln;
                cln = ((StatementsDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatementsDataTable();
            }

            /// <summary>
            /// Reloads the three column fields by name. Absent columns leave their fields null.
            /// </summary>
            internal void BindColumns()
            {
                this.columnStatementText = base.Columns["StatementText"];
                this.columnStatementLineNumber = base.Columns["StatementLineNumber"];
                this.columnVBModuleID = base.Columns["VBModuleID"];
            }

            /// <summary>
            /// Has no key or unique constraint, so repeated line numbers within one module are not
            /// rejected.
            /// </summary>
            private void InitClass()
            {
                this.columnStatementText = new global::System.Data.DataColumn("StatementText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatementText);
                this.columnStatementLineNumber = new global::System.Data.DataColumn("StatementLineNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatementLineNumber);
                this.columnVBModuleID = new global::System.Data.DataColumn("VBModuleID", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnVBModuleID);
            }

            public StatementsRow NewStatementsRow()
            {
                return ((StatementsRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatementsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatementsRow);
            }

            /// <summary>
            /// The base event fires first, then StatementsRowChanged if it has subscribers.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.StatementsRowChanged != null))
                {
                    this.StatementsRowChanged(this, new StatementsRowChangeEvent(((StatementsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before the change is applied.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.StatementsRowChanging != null))
                {
                    this.StatementsRowChanging(this, new StatementsRowChangeEvent(((StatementsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice after a statement row is deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.StatementsRowDeleted != null))
                {
                    this.StatementsRowDeleted(this, new StatementsRowChangeEvent(((StatementsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Typed notice before a statement row is deleted.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.StatementsRowDeleting != null))
                {
                    this.StatementsRowDeleting(this, new StatementsRowChangeEvent(((StatementsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Statement rows have no children, so removing one affects only that row.
            /// </summary>
            public void RemoveStatementsRow(StatementsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        /// <remarks>
        ///Represents strongly named DataRow class.
        ///</remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class StatementsRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owning table, cached at construction.
            /// </summary>
            private StatementsDataTable tableStatements;

            /// <summary>
            /// DBNull text is reported as StrongTypingException. Check IsStatementTextNull first.
            /// </summary>
            public string StatementText
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableStatements.StatementTextColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'StatementText\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableStatements.StatementTextColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes the stored int. A DBNull line number throws StrongTypingException instead of
            /// returning 0.
            /// </summary>
            public int StatementLineNumber
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableStatements.StatementLineNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("\'StatementLineNumber\' column value is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableStatements.StatementLineNumberColumn] = value;
                }
            }

            /// <summary>
            /// Navigates S_VBModule by VBModuleID. Assigning a module copies its VBModuleID into
            /// this statement.
            /// </summary>
            public VBModuleRow VBModuleRow
            {
                get
                {
                    return ((VBModuleRow)(this.GetParentRow(this.Table.ParentRelations["S_VBModule"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["S_VBModule"]);
                }
            }

            internal StatementsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tableStatements = ((StatementsDataTable)(this.Table));
            }

            /// <summary>
            /// True when the text holds DBNull, as in a new row before any text is set.
            /// </summary>
            public bool IsStatementTextNull()
            {
                return this.IsNull(this.tableStatements.StatementTextColumn);
            }

            public void SetStatementTextNull()
            {
                this[this.tableStatements.StatementTextColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatementLineNumberNull()
            {
                return this.IsNull(this.tableStatements.StatementLineNumberColumn);
            }

            /// <summary>
            /// Stores DBNull, which the column accepts because no AllowDBNull restriction is set.
            /// </summary>
            public void SetStatementLineNumberNull()
            {
                this[this.tableStatements.StatementLineNumberColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public class StatementsRowChangeEvent : global::System.EventArgs
        {
            private StatementsRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            public StatementsRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

            /// <summary>
            /// Stores the row and the action for StatementsRowChangeEventHandler subscribers.
            /// </summary>
            public StatementsRowChangeEvent(StatementsRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        /// <summary>
        /// Handler signatures for the typed row events. The overrides pass the table itself as
        /// sender.
        /// </summary>
        public delegate void VSSolutionRowChangeEventHandler(object sender, VSSolutionRowChangeEvent e);

        public delegate void VBProjectRowChangeEventHandler(object sender, VBProjectRowChangeEvent e);

        public delegate void VBModuleRowChangeEventHandler(object sender, VBModuleRowChangeEvent e);

        public delegate void HeaderRowChangeEventHandler(object sender, HeaderRowChangeEvent e);

        public delegate void SummaryRowChangeEventHandler(object sender, SummaryRowChangeEvent e);

        public delegate void StatementsRowChangeEventHandler(object sender, StatementsRowChangeEvent e);
    }
}
