namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMTaskSequence", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMTaskSequence {
        
        private string NameField;
        
        private System.DateTime SourceDateField;
        
        private string TaskSequencePackageIDField;
        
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
        public System.DateTime SourceDate {
            get {
                return this.SourceDateField;
            }
            set {
                this.SourceDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskSequencePackageID {
            get {
                return this.TaskSequencePackageIDField;
            }
            set {
                this.TaskSequencePackageIDField = value;
            }
        }
    }
}
