namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PERSONNEL_RESOURCE_SRR_S05 : WelriFen.DataTypes.AbstractGroup {
        private AIP AIPField;
        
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
