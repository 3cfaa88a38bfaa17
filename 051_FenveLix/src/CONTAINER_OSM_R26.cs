namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTAINER_OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CONTAINER_OSM_R26 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_OBSERVATION_OSM_R26[] CONTAINER_OBSERVATIONField;

        private SAC SACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_OBSERVATION_OSM_R26[] CONTAINER_OBSERVATION {
            get {
                return this.CONTAINER_OBSERVATIONField;
            }
            set {
                this.CONTAINER_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
    }
}
