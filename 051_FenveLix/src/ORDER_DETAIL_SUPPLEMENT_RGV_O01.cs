namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_SUPPLEMENT_RGV_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_DETAIL_SUPPLEMENT_RGV_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private COMPONENTS_RGV_O01 COMPONENTSField;
        
        private NTE[] NTEField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMPONENTS_RGV_O01 COMPONENTS {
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
