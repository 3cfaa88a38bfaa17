namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SHIPPING_OBSERVATION_OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SHIPPING_OBSERVATION_OSM_R26 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX OBXField;
        
        private PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
