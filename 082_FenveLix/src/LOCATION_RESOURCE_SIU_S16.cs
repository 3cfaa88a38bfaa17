namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SIU_S16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL AILField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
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
