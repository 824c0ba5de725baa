namespace VbToCs {
    public partial class SignatureDataSet : global::System.Data.DataSet {
        internal void InitializeRelationsAndTables() {
            XenoCode.Profiling.MethodDefine1.Null();
            long xcMethodId = XenoCode.User.Profile.Profile.OnEntry(4348);
            this.customerTable = ((ProjectTable)(base.Tables["toAttachment"]));
            if ((this.customerTable != null)) {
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
            this.OrderCustomerRelation = base.Relations["fk_toAttachment_topc"];
            this.InvoiceOrderRelation = base.Relations["fk_toAttachment_transdb"];
            this.ShipmentOrderRelation = base.Relations["fk_topc_transdb"];
            this.ProductStockRelation = base.Relations["fk_topc_glitchzapros"];
            this.SupplierProductRelation = base.Relations["FK_topc_clients"];
            this.EmployeeDepartmentRelation = base.Relations["fk_topc_ifru"];
            this.RegionCustomerRelation = base.Relations["fk_topc_remark"];
            this.AddressCustomerRelation = base.Relations["FK_transdb_temp"];
            this.ContactCustomerRelation = base.Relations["FK_transdb_deliveryListGated"];
            this.LedgerPaymentRelation = base.Relations["FK_deliveryListGated_clients"];
            this.PaymentInvoiceRelation = base.Relations["FK_proc_transdb"];
            this.DepartmentRegionRelation = base.Relations["fk_remarkselbase_remark"];
            this.AccountLedgerRelation = base.Relations["FK_transdb_transpot"];
            XenoCode.User.Profile.Profile.OnExit(xcMethodId);
        }
    }
}
