namespace Decisions.ApplicationStore.Service.AppStore {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreDataResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.Ap" +
        "pStore")]
    public class ApplicationStoreDataResult {
        
        private byte[] ApplicationIconField;
        
        private string ApplicationNameField;
        
        private decimal CostPerMonthDedicatedServerInCloudField;
        
        private decimal CostPerMonthPerUserInCloudField;
        
        private decimal CostPerMonthPerUserOnPremiseField;
        
        private decimal CostPerServerPerMonthOnPremiseField;
        
        private decimal CostPerServerPerYearOnPremiseField;
        
        private decimal CostPerYearDedicatedServerInCloudField;
        
        private decimal CostPerYearPerUserInCloudField;
        
        private decimal CostPerYearPerUserOnPremiseField;
        
        private ApplicationStoreFeature[] FeaturesField;
        
        private string FolderDataIdField;
        
        private string FolderIdField;
        
        private string ShortDescriptionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ApplicationIcon {
            get {
                return this.ApplicationIconField;
            }
            set {
                this.ApplicationIconField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationName {
            get {
                return this.ApplicationNameField;
            }
            set {
                this.ApplicationNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerMonthDedicatedServerInCloud {
            get {
                return this.CostPerMonthDedicatedServerInCloudField;
            }
            set {
                this.CostPerMonthDedicatedServerInCloudField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerMonthPerUserInCloud {
            get {
                return this.CostPerMonthPerUserInCloudField;
            }
            set {
                this.CostPerMonthPerUserInCloudField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerMonthPerUserOnPremise {
            get {
                return this.CostPerMonthPerUserOnPremiseField;
            }
            set {
                this.CostPerMonthPerUserOnPremiseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerServerPerMonthOnPremise {
            get {
                return this.CostPerServerPerMonthOnPremiseField;
            }
            set {
                this.CostPerServerPerMonthOnPremiseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerServerPerYearOnPremise {
            get {
                return this.CostPerServerPerYearOnPremiseField;
            }
            set {
                this.CostPerServerPerYearOnPremiseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerYearDedicatedServerInCloud {
            get {
                return this.CostPerYearDedicatedServerInCloudField;
            }
            set {
                this.CostPerYearDedicatedServerInCloudField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerYearPerUserInCloud {
            get {
                return this.CostPerYearPerUserInCloudField;
            }
            set {
                this.CostPerYearPerUserInCloudField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerYearPerUserOnPremise {
            get {
                return this.CostPerYearPerUserOnPremiseField;
            }
            set {
                this.CostPerYearPerUserOnPremiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationStoreFeature[] Features {
            get {
                return this.FeaturesField;
            }
            set {
                this.FeaturesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderDataId {
            get {
                return this.FolderDataIdField;
            }
            set {
                this.FolderDataIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderId {
            get {
                return this.FolderIdField;
            }
            set {
                this.FolderIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                this.ShortDescriptionField = value;
            }
        }
    }
}
