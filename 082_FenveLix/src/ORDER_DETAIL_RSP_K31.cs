namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RSP_K31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_RSP_K31 : WelriFen.DataTypes.AbstractGroup {
        
        private COMPONENTS_RSP_K31[] COMPONENTSField;
        
        private NTE[] NTEField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMPONENTS_RSP_K31[] COMPONENTS {
            get {
                return this.COMPONENTSField;
            }
            set {
                this.COMPONENTSField = value;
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
