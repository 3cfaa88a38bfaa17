namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMApplication", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMApplication {
        
        private uint CI_IDField;
        
        private string CI_UniqueIDField;
        
        private bool HasContentField;
        
        private bool IsDeployableField;
        
        private bool IsDeployedField;
        
        private string LocalizedDescriptionField;
        
        private string LocalizedDisplayNameField;
        
        private uint LocalizedPropertyLocaleIDField;
        
        private string ManufacturerField;
        
        private uint ModelIDField;
        
        private string ModelNameField;
        
        private uint NumberOfDeploymentTypesField;
        
        private uint NumberOfDeploymentsField;
        
        private string SoftwareVersionField;
        
        private uint SourceCIVersionField;
        
        private string SourceSiteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint CI_ID {
            get {
                return this.CI_IDField;
            }
            set {
                this.CI_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CI_UniqueID {
            get {
                return this.CI_UniqueIDField;
            }
            set {
                this.CI_UniqueIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasContent {
            get {
                return this.HasContentField;
            }
            set {
                this.HasContentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeployable {
            get {
                return this.IsDeployableField;
            }
            set {
                this.IsDeployableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeployed {
            get {
                return this.IsDeployedField;
            }
            set {
                this.IsDeployedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocalizedDescription {
            get {
                return this.LocalizedDescriptionField;
            }
            set {
                this.LocalizedDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocalizedDisplayName {
            get {
                return this.LocalizedDisplayNameField;
            }
            set {
                this.LocalizedDisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint LocalizedPropertyLocaleID {
            get {
                return this.LocalizedPropertyLocaleIDField;
            }
            set {
                this.LocalizedPropertyLocaleIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Manufacturer {
            get {
                return this.ManufacturerField;
            }
            set {
                this.ManufacturerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ModelID {
            get {
                return this.ModelIDField;
            }
            set {
                this.ModelIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModelName {
            get {
                return this.ModelNameField;
            }
            set {
                this.ModelNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint NumberOfDeploymentTypes {
            get {
                return this.NumberOfDeploymentTypesField;
            }
            set {
                this.NumberOfDeploymentTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint NumberOfDeployments {
            get {
                return this.NumberOfDeploymentsField;
            }
            set {
                this.NumberOfDeploymentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftwareVersion {
            get {
                return this.SoftwareVersionField;
            }
            set {
                this.SoftwareVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SourceCIVersion {
            get {
                return this.SourceCIVersionField;
            }
            set {
                this.SourceCIVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceSite {
            get {
                return this.SourceSiteField;
            }
            set {
                this.SourceSiteField = value;
            }
        }
    }
}
