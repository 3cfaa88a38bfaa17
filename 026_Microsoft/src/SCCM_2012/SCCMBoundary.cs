namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMBoundary", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMBoundary {
        
        private string BoundaryFlagsField;
        
        private uint BoundaryIDField;
        
        private string BoundaryTypeField;
        
        private string CreatedByField;
        
        private System.DateTime CreatedOnField;
        
        private string[]DefaultSiteCodeField;
        
        private string DisplayNameField;
        
        private string GroupCountField;
        
        private string ModifiedByField;
        
        private System.DateTime ModifiedOnField;
        
        private string[]SiteSystemsField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BoundaryFlags {
            get {
                return this.BoundaryFlagsField;
            }
            set {
                this.BoundaryFlagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint BoundaryID {
            get {
                return this.BoundaryIDField;
            }
            set {
                this.BoundaryIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BoundaryType {
            get {
                return this.BoundaryTypeField;
            }
            set {
                this.BoundaryTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                this.CreatedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedOn {
            get {
                return this.CreatedOnField;
            }
            set {
                this.CreatedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[]DefaultSiteCode {
            get {
                return this.DefaultSiteCodeField;
            }
            set {
                this.DefaultSiteCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupCount {
            get {
                return this.GroupCountField;
            }
            set {
                this.GroupCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedBy {
            get {
                return this.ModifiedByField;
            }
            set {
                this.ModifiedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ModifiedOn {
            get {
                return this.ModifiedOnField;
            }
            set {
                this.ModifiedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[]SiteSystems {
            get {
                return this.SiteSystemsField;
            }
            set {
                this.SiteSystemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
}
