/*
 * Refreshes the data set's cached table and relation fields by looking each one up by name in the
 * Tables and Relations collections. Each table that is found re-binds its own column references
 * through the method its type provides. The relation fields are reassigned only after that. The
 * rest of the partial class shares these fields, so after this call they point at the collections'
 * current objects.
 */
namespace VbToCs
{
    public partial class FormsDataSet : global::System.Data.DataSet
    {
        /// <summary>
        /// Tables are handled first and relations last. No table step reads another table's field,
        /// so the table steps can be reordered.
        /// </summary>
        internal void InitializeTablesAndRelations()
        {
            // The table key is what the decoder call returns for this integer. If no table has
            // that name, the indexer returns null and the cast of null succeeds. If the table has
            // a different type, the cast throws InvalidCastException.
            this.caseTable = ((CaseTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1788884448)]));
            // The null check skips binding for a missing table, so partial schemas are tolerated.
            // The field is still overwritten with null.
            if ((this.caseTable != null))
            {
                this.caseTable.InitializeColumns();
            }
            this.importTable = ((DetailTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1454087653)]));
            if ((this.importTable != null))
            {
                this.importTable.InitializeColumns();
            }
            this.fileTable = ((CategoryTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 51279532)]));
            if ((this.fileTable != null))
            {
                // Each table type names its binding step differently, for example BindFilesColumns
                // here. A new table must call the method its own class defines.
                this.fileTable.BindFilesColumns();
            }
            this.archiveTable = ((ArchiveTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1258653547)]));
            if ((this.archiveTable != null))
            {
                this.archiveTable.BindInsertionColumns();
            }
            this.accountTable = ((AccountTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 616654155)]));
            if ((this.accountTable != null))
            {
                this.accountTable.InitVars();
            }
            this.contactTable = ((ContactTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 2059567301)]));
            if ((this.contactTable != null))
            {
                this.contactTable.InitVars();
            }
            this.formsTable = ((FormTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1558359934)]));
            if ((this.formsTable != null))
            {
                this.formsTable.BindColumns();
            }
            this.controlsTable = ((ClientTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 579355795)]));
            if ((this.controlsTable != null))
            {
                this.controlsTable.InitializeColumns();
            }
            // The cast type decides which class's binding runs, not the field name. Here
            // formControlEventsTable holds a ContactTable2.
            this.formControlEventsTable = ((ContactTable2)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1135636484)]));
            if ((this.formControlEventsTable != null))
            {
                this.formControlEventsTable.InitializeColumns();
            }
            this.orderTable = ((OrderTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1878000717)]));
            if ((this.orderTable != null))
            {
                this.orderTable.InitVars();
            }
            this.localDeclarationsTable = ((LocalDeclarationDataTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1879741171)]));
            if ((this.localDeclarationsTable != null))
            {
                this.localDeclarationsTable.InitVars();
            }
            this.roleTable = ((PriceTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1134689359)]));
            if ((this.roleTable != null))
            {
                this.roleTable.AssignColumns();
            }
            this.classesTable = ((ClassDataTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1633341995)]));
            if ((this.classesTable != null))
            {
                this.classesTable.AssignColumns();
            }
            this.classDeclarationsTable = ((ClassDeclarationTable)(this.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 339074163)]));
            if ((this.classDeclarationsTable != null))
            {
                this.classDeclarationsTable.InitializeColumns();
            }
            // Relations get no null check. A name missing from Relations leaves that field null,
            // so code using these fields must handle null.
            this.caseRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 407052348)];
            this.noteRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 432455977)];
            this.reportRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1588685078)];
            this.archiveRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 545873968)];
            this.accountRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 870577594)];
            this.contactRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1895081968)];
            this.invoiceRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1617414688)];
            this.paymentRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1021920622)];
            this.orderRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 2050204805)];
            this.itemRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1030534819)];
            this.tableRelation11 = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1628231698)];
            this.roleRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1840849705)];
            // This is the last field refreshed. A relation added to the schema needs its own
            // lookup here, or its field keeps its earlier value.
            this.sessionRelation = this.Relations[Common.Lines.StringDecoder.cc381ffa3ede662f("", 828028409)];
        }
    }
}
