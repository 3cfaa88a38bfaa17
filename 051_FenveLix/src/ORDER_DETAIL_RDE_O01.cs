namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RDE_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_DETAIL_RDE_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private COMPONENT_RDE_O01[] COMPONENTField;
        
        private NTE[] NTEField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMPONENT_RDE_O01[] COMPONENT {
            get {
                return this.COMPONENTField;
            }
            set {
                this.COMPONENTField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
