namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMON_ORDER_DFT_P11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class COMMON_ORDER_DFT_P11 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_DFT_P11[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DFT_P11[] ORDERField;
        
        private TIMING_QUANTITY_DFT_P11[] TIMING_QUANTITYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_DFT_P11[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DFT_P11[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_QUANTITY_DFT_P11[] TIMING_QUANTITY {
            get {
                return this.TIMING_QUANTITYField;
            }
            set {
                this.TIMING_QUANTITYField = value;
            }
        }
    }
}
