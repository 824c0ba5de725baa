/*
 * A typed DataSet with twelve typed table fields and six relation fields, exposed through
 * read-only properties. Each constructor either builds the schema in code via BuildSchema or, when
 * a serialized schema is available, rebuilds it from XML. In that case a plain DataSet reads the
 * schema, each table found is wrapped in its typed class and added, dataset-level settings are
 * copied, the data is merged and InitializeTables is called. Both constructors attach
 * OnSchemaChanged to table and relation changes only after the schema exists, and Clone and the
 * XML overrides keep copies and round trips in the same typed shape.
 */
namespace VbToCs
{
	[System.Serializable(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.ToolboxItemAttribute(true)]
	public partial class RulesDataSet : System.Data.DataSet
	{
		
		/// <summary>
		/// The getters return these fields without any check, so a caller sees null for any field
		/// not yet assigned.
		/// </summary>
		private DeletionRuleTable deletionRules;
		
		private DeletionRuleRow deletionRule;
		
		private ExtractionRulesDataTable extractionRules;
		
		private ExtractionRuleDataTable extractionRule;
		
		private FourthDetailTable fourthDetailTable;
		
		private FifthDetailTable fifthDetailTable;
		
		private PrefixRuleTable prefixRules;
		
		private PrefixRuleDataTable prefixRule;
		
		private EighthDetailTable eighthDetailTable;
		
		private MatchRuleDataTable ninthDetailTable;
		
		private InsertionRuleDataTable insertionRules;
		
		private EleventhDetailTable eleventhDetailTable;
		
		/// <summary>
		/// Relation fields linking the rule tables; no property exposes them.
		/// </summary>
		private global::System.Data.DataRelation deletionRuleRelation;
		
		private global::System.Data.DataRelation extractionRuleRelation;
		
		private global::System.Data.DataRelation detailRelation;
		
		private global::System.Data.DataRelation prefixRuleRelation;
		
		private global::System.Data.DataRelation suffixRuleRelation;
		
		private global::System.Data.DataRelation eleventhRelation;
		
		public DeletionRuleTable DeletionRules
		{
			get
			{
				return this.deletionRules;
			}
		}
		
		public DeletionRuleRow DeletionRule
		{
			get
			{
				return this.deletionRule;
			}
		}
		
		public ExtractionRulesDataTable ExtractionRules
		{
			get
			{
				return this.extractionRules;
			}
		}
		
		public ExtractionRuleDataTable ExtractionRule
		{
			get
			{
				return this.extractionRule;
			}
		}
		
		/// <summary>
		/// Property names differ from field and type names here (ReplacementRules returns
		/// fourthDetailTable, SuffixRule returns ninthDetailTable), so match each property by its
		/// return statement, not by its name, when changing one.
		/// </summary>
		public FourthDetailTable ReplacementRules
		{
			get
			{
				return this.fourthDetailTable;
			}
		}
		
		public FifthDetailTable ReplacementRule
		{
			get
			{
				return this.fifthDetailTable;
			}
		}
		
		public PrefixRuleTable PrefixRules
		{
			get
			{
				return this.prefixRules;
			}
		}
		
		public PrefixRuleDataTable PrefixRule
		{
			get
			{
				return this.prefixRule;
			}
		}
		
		public EighthDetailTable SuffixRules
		{
			get
			{
				return this.eighthDetailTable;
			}
		}
		
		public MatchRuleDataTable SuffixRule
		{
			get
			{
				return this.ninthDetailTable;
			}
		}
		
		public InsertionRuleDataTable InsertionRules
		{
			get
			{
				return this.insertionRules;
			}
		}
		
		public EleventhDetailTable InsertionRule
		{
			get
			{
				return this.eleventhDetailTable;
			}
		}
		
		public RulesDataSet()
		{
			this.BuildSchema();
			// One delegate instance is attached to both collections, so any table or relation
			// added or removed runs OnSchemaChanged. It is attached after BuildSchema, so the
			// tables built there do not trigger it.
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.OnSchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
		}
		
		protected RulesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Reads the schema string stored when the object was serialized; a null value selects
			// the branch that builds the schema in code instead.
			string schemaText = ((string)(info.GetValue("", typeof(string))));
			if ((schemaText != null))
			{
				System.Data.DataSet dataSet = new System.Data.DataSet();
				System.Xml.XmlTextReader schemaReader = new System.Xml.XmlTextReader(new System.IO.StringReader(schemaText));
				// With the resolver cleared, the reader does not fetch any external resource that
				// the schema text refers to.
				schemaReader.XmlResolver = null;
				dataSet.ReadXmlSchema(schemaReader);
				// Each typed table is created from the matching table of the temporary DataSet and
				// added only if that table exists, so a schema lacking a table skips it rather
				// than failing.
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new DeletionRuleTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new DeletionRuleRow(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new ExtractionRulesDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new ExtractionRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new FourthDetailTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new FifthDetailTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new PrefixRuleTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new PrefixRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new EighthDetailTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new MatchRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new InsertionRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new EleventhDetailTable(dataSet.Tables[""]));
				}
				// Dataset-level settings are copied before Merge, so the merge runs under the same
				// name, namespace, locale, case rule and constraint setting.
				// MissingSchemaAction.Add adds anything from the source schema not already
				// present, and InitializeTables runs last, once all tables are in place.
				this.DataSetName = dataSet.DataSetName;
				this.Prefix = dataSet.Prefix;
				this.Namespace = dataSet.Namespace;
				this.Locale = dataSet.Locale;
				this.CaseSensitive = dataSet.CaseSensitive;
				this.EnforceConstraints = dataSet.EnforceConstraints;
				this.Merge(dataSet, false, System.Data.MissingSchemaAction.Add);
				this.InitializeTables();
			}
			else
			{
				this.BuildSchema();
			}
			// GetSerializationData then loads the row data from the serialization info into the
			// schema that either branch set up.
			this.GetSerializationData(info, context);
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.OnSchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
		}
		
		public override System.Data.DataSet Clone()
		{
			// base.Clone copies the schema into a new instance of the runtime type, so this cast
			// holds; InitializeTables is then called on the copy, as the deserialization paths do.
			RulesDataSet clone = ((RulesDataSet)(base.Clone()));
			clone.InitializeTables();
			return clone;
		}
		
		/// <summary>
		/// Returning false keeps the designer serializer from writing the Tables collection out as
		/// a property value; the constructor sets the schema up instead.
		/// </summary>
		protected override bool ShouldSerializeTables()
		{
			return false;
		}
		
		/// <summary>
		/// As for Tables, relations are not persisted as a property value.
		/// </summary>
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}
		
		protected override void ReadXmlSerializable(System.Xml.XmlReader reader)
		{
			// Reset clears existing tables and relations before the typed tables are re-added, so
			// Tables.Add does not meet duplicates.
			this.Reset();
			System.Data.DataSet dataSet = new System.Data.DataSet();
			// ReadXml reports ReadSchema only when the XML carried an inline schema. In that case
			// the same wrap, copy, merge and InitializeTables steps as in the deserialization
			// constructor follow.
			if ((dataSet.ReadXml(reader) == System.Data.XmlReadMode.ReadSchema))
			{
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new DeletionRuleTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new DeletionRuleRow(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new ExtractionRulesDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new ExtractionRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new FourthDetailTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new FifthDetailTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new PrefixRuleTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new PrefixRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new EighthDetailTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new MatchRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new InsertionRuleDataTable(dataSet.Tables[""]));
				}
				if ((dataSet.Tables[""] != null))
				{
					base.Tables.Add(new EleventhDetailTable(dataSet.Tables[""]));
				}
				this.DataSetName = dataSet.DataSetName;
				this.Prefix = dataSet.Prefix;
				this.Namespace = dataSet.Namespace;
				this.Locale = dataSet.Locale;
				this.CaseSensitive = dataSet.CaseSensitive;
				this.EnforceConstraints = dataSet.EnforceConstraints;
				this.Merge(dataSet, false, System.Data.MissingSchemaAction.Add);
				this.InitializeTables();
			}
			else
			{
				// Without an inline schema, the XML is read into this instance and BuildSchema
				// then sets up the typed schema.
				this.ReadXml(reader);
				this.BuildSchema();
			}
		}
		
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
		{
			// The schema is written to memory and read back as an XmlSchema object; with a null
			// encoding, XmlTextWriter writes UTF-8 and omits the encoding attribute.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
			// Rewinding is required, because after writing the stream sits at its end and the
			// reader would find no content. The null handler makes XmlSchema.Read throw on schema
			// errors instead of reporting them to a callback.
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
		}
	}
}
