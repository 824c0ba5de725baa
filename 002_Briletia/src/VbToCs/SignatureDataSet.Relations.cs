/*
 * Points a typed DataSet's cached table and relation fields at the objects already held in its
 * base Tables and Relations collections, finding each by name. Each table that is found is cast to
 * its typed class and told to bind its own column fields. Each relation is then read into its
 * field. The method depends on the base collections being filled before it runs.
 */
namespace VbToCs {
    public partial class SignatureDataSet : global::System.Data.DataSet {
        internal void InitializeRelationsAndTables() {
            // Profiling hook; it is paired with the entry and exit calls below and does not touch
            // the data.
            XenoCode.Profiling.MethodDefine1.Null();
            // The id returned here is kept so the matching exit call at the end can close this
            // profiling scope.
            long xcMethodId = XenoCode.User.Profile.Profile.OnEntry(4348);
            // The name indexer on DataTableCollection returns null when no table has that name, so
            // the check below skips binding. A table of another class makes the explicit cast
            // throw InvalidCastException.
            this.customerTable = ((ProjectTable)(base.Tables["toAttachment"]));
            if ((this.customerTable != null)) {
                // The table caches its own column references; these are only valid once the table
                // is in the collection.
                this.customerTable.InitializeColumns();
            }
            this.orderTable = ((ProjectFilesTable)(base.Tables["topc"]));
            if ((this.orderTable != null)) {
                this.orderTable.InitializeColumns();
            }
            this.classes = ((ClassDataTable)(base.Tables["transdb"]));
            if ((this.classes != null)) {
                this.classes.InitializeColumns();
            }
            this.methods = ((MethodDataTable)(base.Tables["tremizov"]));
            if ((this.methods != null)) {
                // The binding method has a different name on each table class but plays the same
                // role.
                this.methods.InitColumns();
            }
            this.errorLineLabels = ((ErrorLineLabelsTable)(base.Tables["line"]));
            if ((this.errorLineLabels != null)) {
                this.errorLineLabels.BindLabelColumns();
            }
            this.addressTable = ((AddressTable)(base.Tables["joining"]));
            if ((this.addressTable != null)) {
                this.addressTable.BindColumns();
            }
            this.contactTable = ((SignaturesDataTable)(base.Tables["clients"]));
            if ((this.contactTable != null)) {
                this.contactTable.InitVars();
            }
            this.paymentTable = ((AccountTable)(base.Tables["ifru_stores"]));
            if ((this.paymentTable != null)) {
                this.paymentTable.InitVars();
            }
            this.signatureArg = ((ContactTable)(base.Tables["temp"]));
            if ((this.signatureArg != null)) {
                this.signatureArg.InitVars();
            }
            this.signatureLineLabels = ((InvoiceTable)(base.Tables["deliveryListGated"]));
            if ((this.signatureLineLabels != null)) {
                this.signatureLineLabels.InitVars();
            }
            this.getMethod = ((GetMethodTable)(base.Tables["proc"]));
            if ((this.getMethod != null)) {
                this.getMethod.InitVars();
            }
            this.departmentTable = ((DepartmentTable)(base.Tables["remark"]));
            if ((this.departmentTable != null)) {
                this.departmentTable.InitVars();
            }
            this.classVariableTable = ((ClassVariableDataTable)(base.Tables["remarkselbase"]));
            if ((this.classVariableTable != null)) {
                this.classVariableTable.InitClassVariableColumns();
            }
            this.ledgerTable = ((GroupTable)(base.Tables["transpot"]));
            if ((this.ledgerTable != null)) {
                this.ledgerTable.InitVars();
            }
            // DataRelationCollection's name indexer returns null for an unknown name, and these
            // relation fields are stored without any null check.
            this.OrderCustomerRelation = base.Relations["SignatureArgLists_SignatureArg"];
            this.InvoiceOrderRelation = base.Relations["Signatures_SignatureArgLists"];
            this.ShipmentOrderRelation = base.Relations["Signatures_SignatureLineLabels"];
            this.ProductStockRelation = base.Relations["Signatures_Record"];
            this.SupplierProductRelation = base.Relations["Signatures_Entry"];
            this.EmployeeDepartmentRelation = base.Relations["Method_Label"];
            this.RegionCustomerRelation = base.Relations["Method_MethodVariables"];
            this.AddressCustomerRelation = base.Relations["Method_Signatures"];
            this.ContactCustomerRelation = base.Relations["Class_Method"];
            this.LedgerPaymentRelation = base.Relations["Class_ClassVariable"];
            this.PaymentInvoiceRelation = base.Relations["Class_VBtoCSEvent"];
            this.DepartmentRegionRelation = base.Relations["ProjectFiles_Class"];
            this.AccountLedgerRelation = base.Relations["Project_ProjectFiles"];
            // This call is reached only on normal completion; if a cast above throws, the scope
            // opened at entry is not closed.
            XenoCode.User.Profile.Profile.OnExit(xcMethodId);
        }
    }
}
