namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_OML_O21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_REQUEST_OML_O21 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_2_OML_O21 CONTAINER_2Field;
        
        private OBR OBRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_2_OML_O21 CONTAINER_2 {
            get {
                return this.CONTAINER_2Field;
            }
            set {
                this.CONTAINER_2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
    }
}
