/*
 * Builds and rebinds the schema of a typed DataSet that holds twelve rule tables arranged as six
 * parent–child pairs. BuildSchema sets the dataset-wide properties and creates and adds every
 * table. It then gives each pair a cascading foreign key constraint on the child table and a
 * nested relation over the same id columns. InitializeTables finds the same tables and relations
 * by name in collections that already hold them, stores them in the typed fields, and asks each
 * found table to bind its column fields. Every ShouldSerialize method here returns false.
 */
namespace VbToCs {
    
    public partial class RulesDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Fills the typed table and relation fields from the existing Tables and Relations
        /// collections rather than creating new objects. Each table is found by its decoded,
        /// interned name. The name indexer returns null for an absent table, the cast then yields
        /// null, and the null check skips the column setup, so the field stays null. A table that
        /// exists under that name but has another type makes the cast throw InvalidCastException.
        /// </summary>
        internal void InitializeTables() {
            this.deletionRules = ((DeletionRuleTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 71120127))]));
            if ((this.deletionRules != null)) {
                this.deletionRules.InitVars();
            }
            // The column-binding method differs by table type (InitVars, InitColumns2,
            // InitializeIdColumn, InitializeColumns, InitColumns, BindColumns). When a table's
            // class changes, the call here must change with it, and so must the matching
            // constructor call in BuildSchema.
            this.deletionRule = ((DeletionRuleRow)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 625603613))]));
            if ((this.deletionRule != null)) {
                this.deletionRule.InitColumns2();
            }
            this.extractionRules = ((ExtractionRulesDataTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1236757988))]));
            if ((this.extractionRules != null)) {
                this.extractionRules.InitializeIdColumn();
            }
            this.extractionRule = ((ExtractionRuleDataTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1590887107))]));
            if ((this.extractionRule != null)) {
                this.extractionRule.InitializeColumns();
            }
            // The fourth and fifth tables form the pair joined by their ReplacementRulesIdColumn,
            // which is linked through detailRelation below.
            this.fourthDetailTable = ((FourthDetailTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1278782641))]));
            if ((this.fourthDetailTable != null)) {
                this.fourthDetailTable.InitVars();
            }
            this.fifthDetailTable = ((FifthDetailTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 2058834709))]));
            if ((this.fifthDetailTable != null)) {
                this.fifthDetailTable.InitVars();
            }
            this.prefixRules = ((PrefixRuleTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 513949088))]));
            if ((this.prefixRules != null)) {
                this.prefixRules.InitializeColumns();
            }
            this.prefixRule = ((PrefixRuleDataTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1985469867))]));
            if ((this.prefixRule != null)) {
                this.prefixRule.InitVars();
            }
            this.eighthDetailTable = ((EighthDetailTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 278452531))]));
            if ((this.eighthDetailTable != null)) {
                this.eighthDetailTable.InitColumns();
            }
            // The ninthDetailTable field holds a MatchRuleDataTable. It is the child of
            // eighthDetailTable through their SuffixRulesIdColumn.
            this.ninthDetailTable = ((MatchRuleDataTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1435357080))]));
            if ((this.ninthDetailTable != null)) {
                this.ninthDetailTable.InitColumns();
            }
            this.insertionRules = ((InsertionRuleDataTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 655470693))]));
            if ((this.insertionRules != null)) {
                this.insertionRules.InitColumns();
            }
            this.eleventhDetailTable = ((EleventhDetailTable)(this.Tables[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1278774395))]));
            if ((this.eleventhDetailTable != null)) {
                this.eleventhDetailTable.BindColumns();
            }
            // Relations are looked up without a null check. The name indexer returns null for an
            // absent relation, so a missing one leaves its field null with no error here, and the
            // failure surfaces only where the field is later used.
            this.deletionRuleRelation = this.Relations[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 575085902))];
            this.extractionRuleRelation = this.Relations[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 30829395))];
            this.detailRelation = this.Relations[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 472305017))];
            this.prefixRuleRelation = this.Relations[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 99981191))];
            this.suffixRuleRelation = this.Relations[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 476862084))];
            this.eleventhRelation = this.Relations[string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1169691837))];
        }
        
        /// <summary>
        /// Creates the full schema in a fixed order. Dataset properties come first, then all twelve
        /// tables, then constraints, then relations. Tables must already be in this dataset before
        /// a relation joining their columns is added to Relations, and a child table's constraint
        /// can only reference parent columns that already exist.
        /// </summary>
        private void BuildSchema() {
            this.DataSetName = string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1236649793));
            this.Prefix = "";
            this.Namespace = string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 12355353));
            // The culture name is decoded at runtime. The CultureInfo constructor throws
            // CultureNotFoundException if the name is not a known culture, which would stop schema
            // construction at this point.
            this.Locale = new global::System.Globalization.CultureInfo(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1499247667)));
            // With CaseSensitive false, string comparisons in sorting, filtering, Select and
            // unique constraints ignore case in every table that inherits this setting.
            this.CaseSensitive = false;
            // With constraints enforced, each change is checked against the foreign keys added
            // below. A child row whose id matches no parent row fails when it is added or edited.
            this.EnforceConstraints = true;
            this.deletionRules = new DeletionRuleTable();
            this.Tables.Add(this.deletionRules);
            this.deletionRule = new DeletionRuleRow();
            this.Tables.Add(this.deletionRule);
            this.extractionRules = new ExtractionRulesDataTable();
            this.Tables.Add(this.extractionRules);
            this.extractionRule = new ExtractionRuleDataTable();
            this.Tables.Add(this.extractionRule);
            this.fourthDetailTable = new FourthDetailTable();
            this.Tables.Add(this.fourthDetailTable);
            this.fifthDetailTable = new FifthDetailTable();
            this.Tables.Add(this.fifthDetailTable);
            this.prefixRules = new PrefixRuleTable();
            this.Tables.Add(this.prefixRules);
            this.prefixRule = new PrefixRuleDataTable();
            this.Tables.Add(this.prefixRule);
            this.eighthDetailTable = new EighthDetailTable();
            this.Tables.Add(this.eighthDetailTable);
            this.ninthDetailTable = new MatchRuleDataTable();
            this.Tables.Add(this.ninthDetailTable);
            this.insertionRules = new InsertionRuleDataTable();
            this.Tables.Add(this.insertionRules);
            this.eleventhDetailTable = new EleventhDetailTable();
            this.Tables.Add(this.eleventhDetailTable);
            // One variable is reused for all six constraints. Each instance is complete once its
            // three rule properties are set, before the variable takes the next one.
            global::System.Data.ForeignKeyConstraint fkc;
            // The parent columns come first and the child columns second, and the constraint is
            // added to the child table's Constraints. For example, deleting a deletionRules row
            // removes every deletionRule row with the same DeletionRulesIdColumn value. Changing
            // that id in the parent rewrites it in those children.
            fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1207555307)), new global::System.Data.DataColumn[] {
                        this.deletionRules.DeletionRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.deletionRule.DeletionRulesIdColumn});
            this.deletionRule.Constraints.Add(fkc);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on a parent row is not
            // passed on to its child rows. Each child keeps its own row state.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1569101581)), new global::System.Data.DataColumn[] {
                        this.extractionRules.ExtractionRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.extractionRule.ExtractionRulesIdColumn});
            this.extractionRule.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // This pair follows the same cascading pattern through ReplacementRulesIdColumn.
            // Deleting a fourthDetailTable row removes the fifthDetailTable rows that match it.
            fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 259848411)), new global::System.Data.DataColumn[] {
                        this.fourthDetailTable.ReplacementRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.fifthDetailTable.ReplacementRulesIdColumn});
            this.fifthDetailTable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1211679452)), new global::System.Data.DataColumn[] {
                        this.prefixRules.PrefixRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.prefixRule.PrefixRulesIdColumn});
            this.prefixRule.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // This pair joins on SuffixRulesIdColumn. Cascades run from eighthDetailTable into the
            // MatchRuleDataTable held in ninthDetailTable.
            fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1751415895)), new global::System.Data.DataColumn[] {
                        this.eighthDetailTable.SuffixRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.ninthDetailTable.SuffixRulesIdColumn});
            this.ninthDetailTable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // This is the last pair: insertionRules is the parent of eleventhDetailTable through
            // InsertionRulesIdColumn, with the same delete and update cascades.
            fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 626540727)), new global::System.Data.DataColumn[] {
                        this.insertionRules.InsertionRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.eleventhDetailTable.InsertionRulesIdColumn});
            this.eleventhDetailTable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The false argument stops the relation from creating its own constraints, because the
            // foreign key above already covers these exact columns. Passing true would try to add
            // a second constraint over the same columns.
            this.deletionRuleRelation = new global::System.Data.DataRelation(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1149276110)), new global::System.Data.DataColumn[] {
                        this.deletionRules.DeletionRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.deletionRule.DeletionRulesIdColumn}, false);
            // With Nested true, WriteXml writes each child row inside its parent row's element and
            // ReadXml expects that layout. A table may have only one nested parent relation, so
            // each child table here has just this one.
            this.deletionRuleRelation.Nested = true;
            this.Relations.Add(this.deletionRuleRelation);
            this.extractionRuleRelation = new global::System.Data.DataRelation(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1083251293)), new global::System.Data.DataColumn[] {
                        this.extractionRules.ExtractionRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.extractionRule.ExtractionRulesIdColumn}, false);
            this.extractionRuleRelation.Nested = true;
            this.Relations.Add(this.extractionRuleRelation);
            // This relation joins fourthDetailTable to fifthDetailTable over the same columns as
            // the constraint named earlier. InitializeTables later finds it under the same decoded
            // name it gets here.
            this.detailRelation = new global::System.Data.DataRelation(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 285823100)), new global::System.Data.DataColumn[] {
                        this.fourthDetailTable.ReplacementRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.fifthDetailTable.ReplacementRulesIdColumn}, false);
            this.detailRelation.Nested = true;
            this.Relations.Add(this.detailRelation);
            this.prefixRuleRelation = new global::System.Data.DataRelation(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1834636305)), new global::System.Data.DataColumn[] {
                        this.prefixRules.PrefixRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.prefixRule.PrefixRulesIdColumn}, false);
            this.prefixRuleRelation.Nested = true;
            this.Relations.Add(this.prefixRuleRelation);
            // This relation links the suffix pair, eighthDetailTable to ninthDetailTable. Like the
            // others, it is added to Relations only after both tables were added to Tables.
            this.suffixRuleRelation = new global::System.Data.DataRelation(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 868783170)), new global::System.Data.DataColumn[] {
                        this.eighthDetailTable.SuffixRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.ninthDetailTable.SuffixRulesIdColumn}, false);
            this.suffixRuleRelation.Nested = true;
            this.Relations.Add(this.suffixRuleRelation);
            // The relation is named through the decoder just like the others. InitializeTables
            // looks up each relation by its name, so the string used here and the one used there
            // must decode to the same value.
            this.eleventhRelation = new global::System.Data.DataRelation(string.Intern(global::Common.Lines.StringDecoder.cc381ffa3ede662f("", 1879302794)), new global::System.Data.DataColumn[] {
                        this.insertionRules.InsertionRulesIdColumn}, new global::System.Data.DataColumn[] {
                        this.eleventhDetailTable.InsertionRulesIdColumn}, false);
            this.eleventhRelation.Nested = true;
            this.Relations.Add(this.eleventhRelation);
        }
        
        /// <summary>
        /// Methods of the form ShouldSerialize plus a property name are found by reflection through
        /// the component model's property descriptors. Returning a constant false reports any
        /// property of that name as not needing serialization, whatever its value.
        /// </summary>
        private bool ShouldSerializeRootTable() {
            return false;
        }
        
        private bool ShouldSerializeDetailTable() {
            return false;
        }
        
        private bool ShouldSerializeSecondDetailTable() {
            return false;
        }
        
        private bool ShouldSerializeThirdDetailTable() {
            return false;
        }
        
        private bool ShouldSerializeFourthDetailTable() {
            return false;
        }
        
        private bool ShouldSerializeFifthDetailTable() {
            return false;
        }
        
        private bool ShouldSerializeSixthDetailTable() {
            return false;
        }
        
        private bool ShouldSerializeSeventhDetailTable() {
            return false;
        }
        
        private bool ShouldSerializeEighthDetailTable() {
            return false;
        }
        
        /// <summary>
        /// This is the last of ten such methods, each returning false. A property with a name that
        /// has no matching method here falls back to the descriptor's default serialization check.
        /// </summary>
        private bool ShouldSerializeNinthDetailTable() {
            return false;
        }
    }
}
