namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORD_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORD_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_DIET_ORD_O02[] ORDER_DIETField;
        
        private ORDER_TRAY_ORD_O02 ORDER_TRAYField;
        
        private PATIENT_ORD_O02[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DIET_ORD_O02[] ORDER_DIET {
            get {
                return this.ORDER_DIETField;
            }
            set {
                this.ORDER_DIETField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_TRAY_ORD_O02 ORDER_TRAY {
            get {
                return this.ORDER_TRAYField;
            }
            set {
                this.ORDER_TRAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORD_O02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
