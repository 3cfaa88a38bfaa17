namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMBoundaryGroup", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMBoundaryGroup {
        
        private string CreatedByField;
        
        private System.DateTime CreatedOnField;
        
        private string DefaultSiteCodeField;
        
        private string DescriptionField;
        
        private uint GroupIDField;
        
        private int MemberCountField;
        
        private string ModifiedByField;
        
        private System.DateTime ModifiedOnField;
        
        private string NameField;
        
        private bool SharedField;
        
        private int SiteSystemCountField;
        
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
        public string DefaultSiteCode {
            get {
                return this.DefaultSiteCodeField;
            }
            set {
                this.DefaultSiteCodeField = value;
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
        public uint GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                this.GroupIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MemberCount {
            get {
                return this.MemberCountField;
            }
            set {
                this.MemberCountField = value;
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Shared {
            get {
                return this.SharedField;
            }
            set {
                this.SharedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteSystemCount {
            get {
                return this.SiteSystemCountField;
            }
            set {
                this.SiteSystemCountField = value;
            }
        }
    }
}
