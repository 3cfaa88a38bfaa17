namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRM_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SRM_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP AIPField;
        
        private APR APRField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
