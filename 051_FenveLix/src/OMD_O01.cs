namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OMD_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OMD_O01 : WelriFen.DataTypes.AbstractMessage {
        
        private AL1[] AL1Field;
        
        private GT1 GT1Field;
        
        private NTE[] NTEField;
        
        private ORDER_DIET_OMD_O01[] ORDER_DIETField;
        
        private ORDER_TRAY_OMD_O01 ORDER_TRAYField;
        
        private PATIENT_OMD_O01[] PATIENTField;
        
        [DataMember()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [DataMember()]
        public GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public ORDER_DIET_OMD_O01[] ORDER_DIET {
            get {
                return this.ORDER_DIETField;
            }
            set {
                this.ORDER_DIETField = value;
            }
        }
        
        [DataMember()]
        public ORDER_TRAY_OMD_O01 ORDER_TRAY {
            get {
                return this.ORDER_TRAYField;
            }
            set {
                this.ORDER_TRAYField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_OMD_O01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
