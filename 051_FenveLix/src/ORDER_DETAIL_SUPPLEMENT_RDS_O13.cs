namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_SUPPLEMENT_RDS_O13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_SUPPLEMENT_RDS_O13 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.COMPONENT_RDS_O13[] COMPONENTField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.COMPONENT_RDS_O13[] COMPONENT {
            get {
                return this.COMPONENTField;
            }
            set {
                this.COMPONENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
