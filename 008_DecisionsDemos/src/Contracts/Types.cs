namespace Decisions.Demos.Contracts {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vendor", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.Contracts")]
    public class Vendor {
        
        private string CategoryField;
        
        private string DescriptionField;
        
        private string InternalOwnerIdField;
        
        private string PrimaryContactEmailField;
        
        private string PrimaryContactNameField;
        
        private string PrimaryContactPhoneField;
        
        private string StateField;
        
        private string VendorNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalOwnerId {
            get {
                return this.InternalOwnerIdField;
            }
            set {
                this.InternalOwnerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryContactEmail {
            get {
                return this.PrimaryContactEmailField;
            }
            set {
                this.PrimaryContactEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryContactName {
            get {
                return this.PrimaryContactNameField;
            }
            set {
                this.PrimaryContactNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryContactPhone {
            get {
                return this.PrimaryContactPhoneField;
            }
            set {
                this.PrimaryContactPhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                this.VendorNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contract", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.Contracts")]
    public class Contract {
        
        private bool AutoRenewField;
        
        private int ContractCapField;
        
        private string ContractNameField;
        
        private string ContractSignerIdField;
        
        private string DescriptionField;
        
        private System.DateTime ExecutedDateField;
        
        private System.DateTime ExpirationDateField;
        
        private Vendor VendorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoRenew {
            get {
                return this.AutoRenewField;
            }
            set {
                this.AutoRenewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContractCap {
            get {
                return this.ContractCapField;
            }
            set {
                this.ContractCapField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractName {
            get {
                return this.ContractNameField;
            }
            set {
                this.ContractNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractSignerId {
            get {
                return this.ContractSignerIdField;
            }
            set {
                this.ContractSignerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExecutedDate {
            get {
                return this.ExecutedDateField;
            }
            set {
                this.ExecutedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vendor Vendor {
            get {
                return this.VendorField;
            }
            set {
                this.VendorField = value;
            }
        }
    }
}
