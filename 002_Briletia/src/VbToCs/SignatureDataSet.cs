/*
 * Defines a typed DataSet with fourteen typed tables, each exposed through a read-only property,
 * plus a set of DataRelation fields. It is built empty, where InitializeSchema sets up the schema,
 * or rebuilt from binary serialization or XML. A rebuild reads a temporary plain DataSet, wraps
 * its tables found under fixed names in the typed table classes, copies its settings and merges
 * its rows in. Both constructors subscribe HandleCollectionChanged to the Tables and Relations
 * collections. The rebuild paths and Clone call InitializeRelationsAndTables last.
 */
using System;

namespace VbToCs
{
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Diagnostics.DebuggerStepThrough()]
    public partial class SignatureDataSet : System.Data.DataSet
    {
        /// <summary>
        /// Backing fields for the read-only table properties. Field, property and type names do not
        /// line up: for example, the Project property returns customerTable, and SignatureArgLists
        /// returns an AccountTable. Trace a property to its field before changing either one.
        /// </summary>
        private ProjectTable customerTable;

        private ProjectFilesTable orderTable;
        private ClassDataTable classes;

        private MethodDataTable methods;

        private ErrorLineLabelsTable errorLineLabels;

        private AddressTable addressTable;

        private SignaturesDataTable contactTable;

        private AccountTable paymentTable;

        private ContactTable signatureArg;

        private InvoiceTable signatureLineLabels;

        private GetMethodTable getMethod;

        private DepartmentTable departmentTable;

        private ClassVariableDataTable classVariableTable;
        private GroupTable ledgerTable;

        private System.Data.DataRelation OrderCustomerRelation;

        private System.Data.DataRelation InvoiceOrderRelation;

        private System.Data.DataRelation ShipmentOrderRelation;

        private System.Data.DataRelation ProductStockRelation;

        private System.Data.DataRelation SupplierProductRelation;

        private System.Data.DataRelation EmployeeDepartmentRelation;

        private System.Data.DataRelation RegionCustomerRelation;

        private System.Data.DataRelation AddressCustomerRelation;

        private System.Data.DataRelation ContactCustomerRelation;

        private System.Data.DataRelation LedgerPaymentRelation;

        private System.Data.DataRelation PaymentInvoiceRelation;
        
        private System.Data.DataRelation DepartmentRegionRelation;
        private System.Data.DataRelation AccountLedgerRelation;

        public ProjectTable Project
        {
            get
            {
                return this.customerTable;
            }
        }

        public ProjectFilesTable ProjectFiles
        {
            get
            {
                return this.orderTable;
            }
        }

        public ClassDataTable Classes
        {
            get
            {
                return this.classes;
            }
        }

        public MethodDataTable Methods
        {
            get
            {
                return this.methods;
            }
        }

        public ErrorLineLabelsTable ErrorLineLabels
        {
            get
            {
                return this.errorLineLabels;
            }
        }

        /// <summary>
        /// MethodVariables exposes an AddressTable held in addressTable, so search by field or type
        /// name as well as by property name.
        /// </summary>
        public AddressTable MethodVariables
        {
            get
            {
                return this.addressTable;
            }
        }

        public SignaturesDataTable Signatures
        {
            get
            {
                return this.contactTable;
            }
        }

        public AccountTable SignatureArgLists
        {
            get
            {
                return this.paymentTable;
            }
        }

        public ContactTable SignatureArg
        {
            get
            {
                return this.signatureArg;
            }
        }

        public InvoiceTable SignatureLineLabels
        {
            get
            {
                return this.signatureLineLabels;
            }
        }

        public GetMethodTable GetMethod
        {
            get
            {
                return this.getMethod;
            }
        }

        public DepartmentTable SetMethod
        {
            get
            {
                return this.departmentTable;
            }
        }

        public ClassVariableDataTable ClassVariables
        {
            get
            {
                return this.classVariableTable;
            }
        }

        public GroupTable VBtoCSEvents
        {
            get
            {
                return this.ledgerTable;
            }
        }

        public SignatureDataSet()
        {
            this.InitializeSchema();
            // InitializeSchema has already run before the handler is attached, so tables and
            // relations it adds raise no call into HandleCollectionChanged. Only later changes do.
            System.ComponentModel.CollectionChangeEventHandler handler = new System.ComponentModel.CollectionChangeEventHandler(this.HandleCollectionChanged);
            // One handler instance serves both collections, so HandleCollectionChanged receives
            // table changes and relation changes alike.
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }

        /// <summary>
        /// Binary deserialization constructor. The schema string read from info decides between
        /// rebuilding the typed tables from that schema and building the default schema. On either
        /// branch, GetSerializationData restores the rows afterwards.
        /// </summary>
        protected SignatureDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            string schema = ((string)(info.GetValue("", typeof(string))));
            // A null schema falls through to InitializeSchema, the same setup the parameterless
            // constructor uses.
            if ((schema != null))
            {
                System.Data.DataSet dataSet = new System.Data.DataSet();
                System.Xml.XmlTextReader schemaReader = new System.Xml.XmlTextReader(new System.IO.StringReader(schema));
                // With no resolver, the schema reader does not fetch external resources that the
                // schema text refers to.
                schemaReader.XmlResolver = null;
                dataSet.ReadXmlSchema(schemaReader);
                // Each of the fourteen names checked here that exists in the parsed schema is
                // wrapped in its typed table class and added. A name that is absent is skipped,
                // and no typed table is added for it at this point.
                if ((dataSet.Tables["BL"] != null))
                {
                    base.Tables.Add(new ProjectTable(dataSet.Tables["BL"]));
                }
                if ((dataSet.Tables["BO"] != null))
                {
                    base.Tables.Add(new ProjectFilesTable(dataSet.Tables["BO"]));
                }
                if ((dataSet.Tables["BR"] != null))
                {
                    base.Tables.Add(new ClassDataTable(dataSet.Tables["BR"]));
                }
                if ((dataSet.Tables["BU"] != null))
                {
                    base.Tables.Add(new MethodDataTable(dataSet.Tables["BU"]));
                }
                if ((dataSet.Tables["BX"] != null))
                {
                    base.Tables.Add(new ErrorLineLabelsTable(dataSet.Tables["BX"]));
                }
                if ((dataSet.Tables["Ba"] != null))
                {
                    base.Tables.Add(new AddressTable(dataSet.Tables["Ba"]));
                }
                if ((dataSet.Tables["Bd"] != null))
                {
                    base.Tables.Add(new SignaturesDataTable(dataSet.Tables["Bd"]));
                }
                if ((dataSet.Tables["Bg"] != null))
                {
                    base.Tables.Add(new AccountTable(dataSet.Tables["Bg"]));
                }
                if ((dataSet.Tables["Bj"] != null))
                {
                    base.Tables.Add(new ContactTable(dataSet.Tables["Bj"]));
                }
                if ((dataSet.Tables["Bm"] != null))
                {
                    base.Tables.Add(new InvoiceTable(dataSet.Tables["Bm"]));
                }
                if ((dataSet.Tables["Bp"] != null))
                {
                    base.Tables.Add(new GetMethodTable(dataSet.Tables["Bp"]));
                }
                if ((dataSet.Tables["Bs"] != null))
                {
                    base.Tables.Add(new DepartmentTable(dataSet.Tables["Bs"]));
                }
                if ((dataSet.Tables["Bv"] != null))
                {
                    base.Tables.Add(new ClassVariableDataTable(dataSet.Tables["Bv"]));
                }
                if ((dataSet.Tables["By"] != null))
                {
                    base.Tables.Add(new GroupTable(dataSet.Tables["By"]));
                }
                // Settings are copied before Merge, so EnforceConstraints already holds the source
                // value while rows are merged.
                this.DataSetName = dataSet.DataSetName;
                this.Prefix = dataSet.Prefix;
                this.Namespace = dataSet.Namespace;
                this.Locale = dataSet.Locale;
                this.CaseSensitive = dataSet.CaseSensitive;
                this.EnforceConstraints = dataSet.EnforceConstraints;
                // With preserveChanges false, incoming values overwrite matching rows.
                // MissingSchemaAction.Add adds any table or column of the temporary set not yet
                // present here, such as a table under a name outside the fourteen checked above,
                // as a plain DataTable.
                this.Merge(dataSet, false, System.Data.MissingSchemaAction.Add);
                // Called last, after the typed tables are added and the merge is done.
                this.InitializeRelationsAndTables();
            }
            else
            {
                this.InitializeSchema();
            }
            // GetSerializationData is the DataSet method that reads serialized rows from info into
            // the tables now present. It runs after both branches above.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler handler = new System.ComponentModel.CollectionChangeEventHandler(this.HandleCollectionChanged);
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }

        /// <summary>
        /// base.Clone creates a new instance of this same type that carries the schema but no rows,
        /// which is why the cast holds. InitializeRelationsAndTables then runs on that copy before
        /// it is returned.
        /// </summary>
        public override System.Data.DataSet Clone()
        {
            SignatureDataSet clone = ((SignatureDataSet)(base.Clone()));
            clone.InitializeRelationsAndTables();
            return clone;
        }

        /// <summary>
        /// Returning false here and for Relations keeps the designer's code serializer from writing
        /// these collections out as properties.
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
        /// XML counterpart of the deserialization constructor. Reset first empties this set of its
        /// tables, relations and rows. ReadXml then loads both schema and data from the reader into
        /// a temporary DataSet, inferring a schema when none is inline. The same wrap, copy, merge
        /// and InitializeRelationsAndTables sequence follows.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader)
        {
            this.Reset();
            System.Data.DataSet dataSet = new System.Data.DataSet();
            dataSet.ReadXml(reader);
            // Example: XML holding only tables BL and Bd yields a ProjectTable and a
            // SignaturesDataTable added here and nothing else from this list. The merge below then
            // brings in their rows.
            if ((dataSet.Tables["BL"] != null))
            {
                base.Tables.Add(new ProjectTable(dataSet.Tables["BL"]));
            }
            if ((dataSet.Tables["BO"] != null))
            {
                base.Tables.Add(new ProjectFilesTable(dataSet.Tables["BO"]));
            }
            if ((dataSet.Tables["BR"] != null))
            {
                base.Tables.Add(new ClassDataTable(dataSet.Tables["BR"]));
            }
            if ((dataSet.Tables["BU"] != null))
            {
                base.Tables.Add(new MethodDataTable(dataSet.Tables["BU"]));
            }
            if ((dataSet.Tables["BX"] != null))
            {
                base.Tables.Add(new ErrorLineLabelsTable(dataSet.Tables["BX"]));
            }
            if ((dataSet.Tables["Ba"] != null))
            {
                base.Tables.Add(new AddressTable(dataSet.Tables["Ba"]));
            }
            if ((dataSet.Tables["Bd"] != null))
            {
                base.Tables.Add(new SignaturesDataTable(dataSet.Tables["Bd"]));
            }
            if ((dataSet.Tables["Bg"] != null))
            {
                base.Tables.Add(new AccountTable(dataSet.Tables["Bg"]));
            }
            if ((dataSet.Tables["Bj"] != null))
            {
                base.Tables.Add(new ContactTable(dataSet.Tables["Bj"]));
            }
            if ((dataSet.Tables["Bm"] != null))
            {
                base.Tables.Add(new InvoiceTable(dataSet.Tables["Bm"]));
            }
            if ((dataSet.Tables["Bp"] != null))
            {
                base.Tables.Add(new GetMethodTable(dataSet.Tables["Bp"]));
            }
            if ((dataSet.Tables["Bs"] != null))
            {
                base.Tables.Add(new DepartmentTable(dataSet.Tables["Bs"]));
            }
            if ((dataSet.Tables["Bv"] != null))
            {
                base.Tables.Add(new ClassVariableDataTable(dataSet.Tables["Bv"]));
            }
            if ((dataSet.Tables["By"] != null))
            {
                base.Tables.Add(new GroupTable(dataSet.Tables["By"]));
            }
            // As in the constructor, these copies precede Merge, so the merge runs under the
            // source set's locale, case sensitivity and constraint setting.
            this.DataSetName = dataSet.DataSetName;
            this.Prefix = dataSet.Prefix;
            this.Namespace = dataSet.Namespace;
            this.Locale = dataSet.Locale;
            this.CaseSensitive = dataSet.CaseSensitive;
            this.EnforceConstraints = dataSet.EnforceConstraints;
            this.Merge(dataSet, false, System.Data.MissingSchemaAction.Add);
            this.InitializeRelationsAndTables();
        }

        /// <summary>
        /// Produces the current schema as an XmlSchema object by writing it into an in-memory
        /// stream and parsing it back.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required, because reading from where the writer stopped would find
            // nothing to parse.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
    }
}
