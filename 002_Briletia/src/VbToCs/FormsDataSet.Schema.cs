/*
 * Builds the whole schema of a typed DataSet: it sets dataset-wide options, creates fourteen typed
 * tables, adds them to Tables, and then links them. The links fan out from caseTable's
 * FileIDColumn, and formsTable, controlsTable, orderTable and classesTable each parent one further
 * level. Thirteen foreign key constraints come first and carry the cascade rules. Thirteen
 * relations then reuse exactly the same column pairs without creating constraints of their own,
 * and mark each link as nested. Every name used for the dataset, namespace, locale, constraints
 * and relations is produced by StringDecoder.Decode and interned.
 */
namespace VbToCs {
    public partial class FormsDataSet : System.Data.DataSet {

	    /// <summary>
	    /// The steps run in a fixed order: options, then tables, then constraints, then relations.
	    /// A constraint or relation can only be built from columns of tables that already exist in
	    /// this DataSet, so moving the table creation below any of them would break those lines.
	    /// </summary>
	    private void InitializeSchema() {
// One variable is reused for each constraint. Its rules are set after the Add call, and they still
// take effect because the collection holds this same object.
global::System.Data.ForeignKeyConstraint fkc;
base.DataSetName = string.Intern(Common.Lines.StringDecoder.Decode("", 2058502777));
base.Prefix = "";
base.Namespace = string.Intern(Common.Lines.StringDecoder.Decode("", 743715864));
// The locale is the culture the tables use when they compare and sort strings, and it combines
// with CaseSensitive below.
base.Locale = new System.Globalization.CultureInfo(string.Intern(Common.Lines.StringDecoder.Decode("", 105575087)));
// With case-insensitive comparison, string keys, Select filters and sorts in every table treat
// values that differ only in letter case as equal.
base.CaseSensitive = false;
// Constraints are checked on each row change. All the tables are still empty when the constraints
// are added, so adding them finds no existing rows that break them.
base.EnforceConstraints = true;
// Each table is created and added to Tables before the next. The field names do not always match
// the table types they hold, so go by the type when changing a table's columns.
this.caseTable = new CaseTable();
base.Tables.Add(this.caseTable);
this.importTable = new DetailTable();
base.Tables.Add(this.importTable);
this.fileTable = new CategoryTable();
base.Tables.Add(this.fileTable);
this.archiveTable = new ArchiveTable();
base.Tables.Add(this.archiveTable);
this.accountTable = new AccountTable();
base.Tables.Add(this.accountTable);
this.contactTable = new ContactTable();
base.Tables.Add(this.contactTable);
this.formsTable = new FormTable();
base.Tables.Add(this.formsTable);
this.controlsTable = new ClientTable();
base.Tables.Add(this.controlsTable);
this.formControlEventsTable = new ContactTable2();
base.Tables.Add(this.formControlEventsTable);
this.orderTable = new OrderTable();
base.Tables.Add(this.orderTable);
this.localDeclarationsTable = new LocalDeclarationDataTable();
base.Tables.Add(this.localDeclarationsTable);
this.roleTable = new PriceTable();
base.Tables.Add(this.roleTable);
this.classesTable = new ClassDataTable();
base.Tables.Add(this.classesTable);
this.classDeclarationsTable = new ClassDeclarationTable();
base.Tables.Add(this.classDeclarationsTable);
// This is the first of the constraints from caseTable.FileIDColumn to a child FileIDColumn. They
// follow the same pattern for importTable, fileTable, archiveTable, accountTable, contactTable,
// formsTable, orderTable and classesTable.
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 2019788055)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.importTable.FileIDColumn});
// A ForeignKeyConstraint belongs in the child table's Constraints collection, which is why it is
// added to importTable and not to caseTable.
this.importTable.Constraints.Add(fkc);
// With AcceptRejectRule.None, calling AcceptChanges or RejectChanges on a caseTable row leaves the
// state of its child rows unchanged.
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
// With a cascading delete, removing a caseTable row also removes every child row with the same
// FileID.
fkc.DeleteRule = System.Data.Rule.Cascade;
// A cascading update rewrites the child keys. For example, if a caseTable row's FileID changes
// from 5 to 6, each importTable row whose FileID was 5 becomes 6.
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 1966900685)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.fileTable.FileIDColumn});
this.fileTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 583453330)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.archiveTable.FileIDColumn});
this.archiveTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 963955337)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.accountTable.FileIDColumn});
this.accountTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 326009386)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.contactTable.FileIDColumn});
this.contactTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 338777551)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.formsTable.FileIDColumn});
this.formsTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
// This constraint adds a second level under formsTable, keyed on FormID instead of FileID.
// Cascades chain through it: deleting the caseTable row with FileID 5 deletes the formsTable rows
// with FileID 5, and each of those deletes the controlsTable rows with its FormID.
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 242208942)), new global::System.Data.DataColumn[] {
                        this.formsTable.FormIDColumn}, new global::System.Data.DataColumn[] {
                        this.controlsTable.FormIDColumn});
this.controlsTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
// This is the third level of the chain, from controlsTable to formControlEventsTable on ControlID.
// A delete that starts at caseTable can therefore reach formControlEventsTable through formsTable
// and controlsTable.
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 2114186396)), new global::System.Data.DataColumn[] {
                        this.controlsTable.ControlIDColumn}, new global::System.Data.DataColumn[] {
                        this.formControlEventsTable.ControlIDColumn});
this.formControlEventsTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 2044218114)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.orderTable.FileIDColumn});
this.orderTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
// orderTable.IDColumn is the parent key for two child tables, here and in the next constraint, and
// both children join on their ProcedureIDColumn.
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 2077411827)), new global::System.Data.DataColumn[] {
                        this.orderTable.IDColumn}, new global::System.Data.DataColumn[] {
                        this.localDeclarationsTable.ProcedureIDColumn});
this.localDeclarationsTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 1682039924)), new global::System.Data.DataColumn[] {
                        this.orderTable.IDColumn}, new global::System.Data.DataColumn[] {
                        this.roleTable.ProcedureIDColumn});
this.roleTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 1737604916)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.classesTable.FileIDColumn});
this.classesTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
// This is the last constraint. classesTable parents classDeclarationsTable on ClassID, below
// classesTable's own link to caseTable on FileID.
fkc = new global::System.Data.ForeignKeyConstraint(string.Intern(Common.Lines.StringDecoder.Decode("", 176107299)), new global::System.Data.DataColumn[] {
                        this.classesTable.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.classDeclarationsTable.ClassIDColumn});
this.classDeclarationsTable.Constraints.Add(fkc);
fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
fkc.DeleteRule = System.Data.Rule.Cascade;
fkc.UpdateRule = System.Data.Rule.Cascade;
// The false argument tells the relation not to create constraints. Each relation here uses the
// same parent and child columns as one constraint above, so a true value would try to add a second
// constraint for the same pair of columns.
this.caseRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 2011323789)), new global::System.Data.DataColumn[] {
                        this.controlsTable.ControlIDColumn}, new global::System.Data.DataColumn[] {
                        this.formControlEventsTable.ControlIDColumn}, false);
// Nested relations make XML output write each child row inside the element of its parent row.
// Every child table here has exactly one nested parent, and a second nested parent on a child
// table would conflict with that layout.
this.caseRelation.Nested = true;
// The relations give row navigation between parent and child rows (GetChildRows and GetParentRow).
// Enforcement still comes only from the constraints above.
base.Relations.Add(this.caseRelation);
this.noteRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 2124023378)), new global::System.Data.DataColumn[] {
                        this.formsTable.FormIDColumn}, new global::System.Data.DataColumn[] {
                        this.controlsTable.FormIDColumn}, false);
this.noteRelation.Nested = true;
base.Relations.Add(this.noteRelation);
this.reportRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 325101842)), new global::System.Data.DataColumn[] {
                        this.orderTable.IDColumn}, new global::System.Data.DataColumn[] {
                        this.localDeclarationsTable.ProcedureIDColumn}, false);
this.reportRelation.Nested = true;
base.Relations.Add(this.reportRelation);
this.archiveRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 752588412)), new global::System.Data.DataColumn[] {
                        this.orderTable.IDColumn}, new global::System.Data.DataColumn[] {
                        this.roleTable.ProcedureIDColumn}, false);
this.archiveRelation.Nested = true;
base.Relations.Add(this.archiveRelation);
this.accountRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 1289003440)), new global::System.Data.DataColumn[] {
                        this.classesTable.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.classDeclarationsTable.ClassIDColumn}, false);
this.accountRelation.Nested = true;
base.Relations.Add(this.accountRelation);
// This relation and the ones after it cover the FileID links from caseTable, in a different order
// from the constraints. Each one still mirrors the constraint with the same columns.
this.contactRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 558850869)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.importTable.FileIDColumn}, false);
this.contactRelation.Nested = true;
base.Relations.Add(this.contactRelation);
this.invoiceRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 667198885)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.fileTable.FileIDColumn}, false);
this.invoiceRelation.Nested = true;
base.Relations.Add(this.invoiceRelation);
this.paymentRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 125595540)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.archiveTable.FileIDColumn}, false);
this.paymentRelation.Nested = true;
base.Relations.Add(this.paymentRelation);
this.orderRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 1730391740)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.accountTable.FileIDColumn}, false);
this.orderRelation.Nested = true;
base.Relations.Add(this.orderRelation);
this.itemRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 1908075295)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.contactTable.FileIDColumn}, false);
this.itemRelation.Nested = true;
base.Relations.Add(this.itemRelation);
// tableRelation11 mirrors the caseTable-to-formsTable constraint. In nested XML, caseTable then
// contains formsTable, which contains controlsTable, which contains formControlEventsTable.
this.tableRelation11 = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 1378177662)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.formsTable.FileIDColumn}, false);
this.tableRelation11.Nested = true;
base.Relations.Add(this.tableRelation11);
this.roleRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 1721105783)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.orderTable.FileIDColumn}, false);
this.roleRelation.Nested = true;
base.Relations.Add(this.roleRelation);
// This is the last relation. It completes the one-to-one match between relations and constraints,
// so changing a link means editing both its constraint and its relation.
this.sessionRelation = new System.Data.DataRelation(string.Intern(Common.Lines.StringDecoder.Decode("", 930694907)), new global::System.Data.DataColumn[] {
                        this.caseTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.classesTable.FileIDColumn}, false);
this.sessionRelation.Nested = true;
base.Relations.Add(this.sessionRelation);
    }
}
}
