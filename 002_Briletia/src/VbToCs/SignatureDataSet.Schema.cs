/*
 * Builds the in-memory schema of SignatureDataSet: it sets the XML naming, culture and comparison
 * options, creates fourteen typed tables, links them with thirteen cascading foreign keys and then
 * registers a nested DataRelation over each of the same column pairs. The keys form one tree
 * rooted at ProjectTable: project, then project files, then classes. Classes own methods, class
 * variables and GroupTable rows; methods own error line labels, AddressTable rows and signatures;
 * signatures own AccountTable rows (which own ContactTable rows) plus InvoiceTable, GetMethodTable
 * and DepartmentTable rows. InitializeSchema assigns the table and relation fields, so it must run
 * before any code reads those fields or adds rows.
 */
namespace VbToCs {
    public partial class SignatureDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Steps run in a fixed order: set-level options, then tables, then constraints, then
        /// relations, and each stage uses objects made by the one before it. Tables are added to
        /// the set before any constraint because a foreign key between two tables requires both to
        /// belong to the same DataSet.
        /// </summary>
        private void InitializeSchema() {
        // DataSetName and Namespace name the root element and its XML namespace in WriteXml and
        // WriteXmlSchema output, so XML read back with ReadXml has to use the same names.
        this.DataSetName = "vbd";
        // An empty Prefix writes elements without a namespace prefix.
        this.Prefix = "";
        this.Namespace = "http://daltevan.net/vbd.xsd";
        // A fixed culture makes sorting, Select filters and string comparisons behave the same on
        // every machine, whatever the current thread culture is.
        this.Locale = new global::System.Globalization.CultureInfo("en-US");
        // With CaseSensitive false, comparisons on string columns in filters, sorting and unique
        // checks ignore case, so "Foo" and "foo" count as the same value.
        this.CaseSensitive = false;
        // With enforcement on, each row that is added or changed is checked at once: a child row
        // whose non-null key has no matching parent, or a duplicate parent key, throws instead of
        // being stored.
        this.EnforceConstraints = true;
        // Each table field is assigned before the table is added, and the constraint and relation
        // code below reads these fields, so removing or reordering a table here affects every key
        // that names it.
        this.customerTable = new ProjectTable();
        base.Tables.Add(this.customerTable);
        this.orderTable = new ProjectFilesTable();
        base.Tables.Add(this.orderTable);
        this.classes = new ClassDataTable();
        base.Tables.Add(this.classes);
        this.methods = new MethodDataTable();
        base.Tables.Add(this.methods);
        this.errorLineLabels = new ErrorLineLabelsTable();
        base.Tables.Add(this.errorLineLabels);
        this.addressTable = new AddressTable();
        base.Tables.Add(this.addressTable);
        this.contactTable = new SignaturesDataTable();
        base.Tables.Add(this.contactTable);
        this.paymentTable = new AccountTable();
        base.Tables.Add(this.paymentTable);
        this.signatureArg = new ContactTable();
        base.Tables.Add(this.signatureArg);
        this.signatureLineLabels = new InvoiceTable();
        base.Tables.Add(this.signatureLineLabels);
        this.getMethod = new GetMethodTable();
        base.Tables.Add(this.getMethod);
        this.departmentTable = new DepartmentTable();
        base.Tables.Add(this.departmentTable);
        this.classVariableTable = new ClassVariableDataTable();
        base.Tables.Add(this.classVariableTable);
        this.ledgerTable = new GroupTable();
        base.Tables.Add(this.ledgerTable);
        // One variable is reused for all thirteen constraints. Each one is configured after it is
        // added, which still takes effect because the collection holds that same constraint
        // object.
        global::System.Data.ForeignKeyConstraint fkc;
        // Parent columns come first and child columns second. The key is added to the child table,
        // and the parent column values must be unique; for example, two ProjectTable rows with the
        // same ProjectID would be rejected.
        fkc = new global::System.Data.ForeignKeyConstraint("Project_ProjectFiles", new global::System.Data.DataColumn[] {
                        this.customerTable.ProjectIDColumn}, new global::System.Data.DataColumn[] {
                        this.orderTable.ProjectIDColumn});
        this.orderTable.Constraints.Add(fkc);
        // AcceptRejectRule None keeps AcceptChanges and RejectChanges on a parent row from
        // spreading to its child rows, so each child row keeps its own row state.
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        // Cascade on delete means removing a project row removes its file rows and, through the
        // next keys, their classes, methods, signatures and everything below them. Cascade on
        // update rewrites the matching child key values when a parent key value changes.
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("ProjectFiles_Class", new global::System.Data.DataColumn[] {
                        this.orderTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.classes.FileIDColumn});
        this.classes.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("Class_Method", new global::System.Data.DataColumn[] {
                        this.classes.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.methods.ClassIDColumn});
        this.methods.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        // Methods are the parent of three child tables (error line labels, AddressTable and
        // signatures), all keyed on MethodID, so deleting one method row clears all three.
        fkc = new global::System.Data.ForeignKeyConstraint("Method_Label", new global::System.Data.DataColumn[] {
                        this.methods.MethodIDColumn}, new global::System.Data.DataColumn[] {
                        this.errorLineLabels.MethodIDColumn});
        this.errorLineLabels.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("Method_MethodVariables", new global::System.Data.DataColumn[] {
                        this.methods.MethodIDColumn}, new global::System.Data.DataColumn[] {
                        this.addressTable.MethodIDColumn});
        this.addressTable.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("Method_Signatures", new global::System.Data.DataColumn[] {
                        this.methods.MethodIDColumn}, new global::System.Data.DataColumn[] {
                        this.contactTable.MethodIDColumn});
        this.contactTable.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        // Signatures are the widest parent: four tables hang off SignatureID, and AccountTable
        // adds one more level below it through ArgListID.
        fkc = new global::System.Data.ForeignKeyConstraint("Signatures_SignatureArgLists", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.paymentTable.SignatureIDColumn});
        this.paymentTable.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        // This is the deepest key, tying ContactTable rows to AccountTable through ArgListID
        // rather than SignatureID. Deleting a signature reaches these rows in two cascading steps.
        fkc = new global::System.Data.ForeignKeyConstraint("SignatureArgLists_SignatureArg", new global::System.Data.DataColumn[] {
                        this.paymentTable.ArgListIDColumn}, new global::System.Data.DataColumn[] {
                        this.signatureArg.ArgListIDColumn});
        this.signatureArg.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("Signatures_SignatureLineLabels", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.signatureLineLabels.SignatureIDColumn});
        this.signatureLineLabels.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("Signatures_Record", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.getMethod.SignatureIDColumn});
        this.getMethod.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("Signatures_Entry", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.departmentTable.SignatureIDColumn});
        this.departmentTable.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        // The last two keys give the class table two more children beside methods, so deleting a
        // class cascades into three tables.
        fkc = new global::System.Data.ForeignKeyConstraint("Class_ClassVariable", new global::System.Data.DataColumn[] {
                        this.classes.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.classVariableTable.ClassIDColumn});
        this.classVariableTable.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        fkc = new global::System.Data.ForeignKeyConstraint("Class_VBtoCSEvent", new global::System.Data.DataColumn[] {
                        this.classes.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.ledgerTable.ClassIDColumn});
        this.ledgerTable.Constraints.Add(fkc);
        fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
        fkc.DeleteRule = global::System.Data.Rule.Cascade;
        fkc.UpdateRule = global::System.Data.Rule.Cascade;
        // Each relation reuses the name and columns of a foreign key above. The final false stops
        // the relation from creating its own constraints, because the matching key already exists
        // and its cascade rules are the ones in force. Relations are added roughly from the bottom
        // of the tree up, the reverse of the key order.
        this.OrderCustomerRelation = new global::System.Data.DataRelation("SignatureArgLists_SignatureArg", new global::System.Data.DataColumn[] {
                        this.paymentTable.ArgListIDColumn}, new global::System.Data.DataColumn[] {
                        this.signatureArg.ArgListIDColumn}, false);
        // Nested makes WriteXml write child rows inside their parent's element, and lets ReadXml
        // link rows from that nesting. Every table except ProjectTable ends up with exactly one
        // nested parent, which gives a single XML tree.
        this.OrderCustomerRelation.Nested = true;
        base.Relations.Add(this.OrderCustomerRelation);
        this.InvoiceOrderRelation = new global::System.Data.DataRelation("Signatures_SignatureArgLists", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.paymentTable.SignatureIDColumn}, false);
        this.InvoiceOrderRelation.Nested = true;
        base.Relations.Add(this.InvoiceOrderRelation);
        this.ShipmentOrderRelation = new global::System.Data.DataRelation("Signatures_SignatureLineLabels", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.signatureLineLabels.SignatureIDColumn}, false);
        this.ShipmentOrderRelation.Nested = true;
        base.Relations.Add(this.ShipmentOrderRelation);
        this.ProductStockRelation = new global::System.Data.DataRelation("Signatures_Record", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.getMethod.SignatureIDColumn}, false);
        this.ProductStockRelation.Nested = true;
        base.Relations.Add(this.ProductStockRelation);
        this.SupplierProductRelation = new global::System.Data.DataRelation("Signatures_Entry", new global::System.Data.DataColumn[] {
                        this.contactTable.SignatureIDColumn}, new global::System.Data.DataColumn[] {
                        this.departmentTable.SignatureIDColumn}, false);
        this.SupplierProductRelation.Nested = true;
        base.Relations.Add(this.SupplierProductRelation);
        // Relation names must be unique within the Relations collection. Reusing a constraint's
        // name causes no clash because constraints are kept in each table's own collection.
        this.EmployeeDepartmentRelation = new global::System.Data.DataRelation("Method_Label", new global::System.Data.DataColumn[] {
                        this.methods.MethodIDColumn}, new global::System.Data.DataColumn[] {
                        this.errorLineLabels.MethodIDColumn}, false);
        this.EmployeeDepartmentRelation.Nested = true;
        base.Relations.Add(this.EmployeeDepartmentRelation);
        this.RegionCustomerRelation = new global::System.Data.DataRelation("Method_MethodVariables", new global::System.Data.DataColumn[] {
                        this.methods.MethodIDColumn}, new global::System.Data.DataColumn[] {
                        this.addressTable.MethodIDColumn}, false);
        this.RegionCustomerRelation.Nested = true;
        base.Relations.Add(this.RegionCustomerRelation);
        // This relation links signatures to their method, so calling GetChildRows on a method row
        // through it returns that method's signature rows.
        this.AddressCustomerRelation = new global::System.Data.DataRelation("Method_Signatures", new global::System.Data.DataColumn[] {
                        this.methods.MethodIDColumn}, new global::System.Data.DataColumn[] {
                        this.contactTable.MethodIDColumn}, false);
        this.AddressCustomerRelation.Nested = true;
        base.Relations.Add(this.AddressCustomerRelation);
        this.ContactCustomerRelation = new global::System.Data.DataRelation("Class_Method", new global::System.Data.DataColumn[] {
                        this.classes.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.methods.ClassIDColumn}, false);
        this.ContactCustomerRelation.Nested = true;
        base.Relations.Add(this.ContactCustomerRelation);
        this.LedgerPaymentRelation = new global::System.Data.DataRelation("Class_ClassVariable", new global::System.Data.DataColumn[] {
                        this.classes.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.classVariableTable.ClassIDColumn}, false);
        this.LedgerPaymentRelation.Nested = true;
        base.Relations.Add(this.LedgerPaymentRelation);
        this.PaymentInvoiceRelation = new global::System.Data.DataRelation("Class_VBtoCSEvent", new global::System.Data.DataColumn[] {
                        this.classes.ClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.ledgerTable.ClassIDColumn}, false);
        this.PaymentInvoiceRelation.Nested = true;
        base.Relations.Add(this.PaymentInvoiceRelation);
        // The last two relations cover the top of the tree, file to class and project to file,
        // which completes the chain from ProjectTable down to ContactTable.
        this.DepartmentRegionRelation = new global::System.Data.DataRelation("ProjectFiles_Class", new global::System.Data.DataColumn[] {
                        this.orderTable.FileIDColumn}, new global::System.Data.DataColumn[] {
                        this.classes.FileIDColumn}, false);
        this.DepartmentRegionRelation.Nested = true;
        base.Relations.Add(this.DepartmentRegionRelation);
        this.AccountLedgerRelation = new global::System.Data.DataRelation("Project_ProjectFiles", new global::System.Data.DataColumn[] {
                        this.customerTable.ProjectIDColumn}, new global::System.Data.DataColumn[] {
                        this.orderTable.ProjectIDColumn}, false);
        this.AccountLedgerRelation.Nested = true;
        base.Relations.Add(this.AccountLedgerRelation);
    }
    }
}
