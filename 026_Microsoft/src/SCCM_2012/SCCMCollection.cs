namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMCollection", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMCollection {
        
        private string CollectionIdField;
        
        private string CollectionNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectionId {
            get {
                return this.CollectionIdField;
            }
            set {
                this.CollectionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectionName {
            get {
                return this.CollectionNameField;
            }
            set {
                this.CollectionNameField = value;
            }
        }
    }
}
