namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OMN_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OMN_O01 : WelriFen.DataTypes.AbstractMessage {
        
        private AL1[] AL1Field;
        
        private BLG BLGField;
        
        private GT1 GT1Field;
        
        private NTE[] NTEField;
        
        private ORDER_OMN_O01[] ORDERField;
        
        private PATIENT_OMN_O01[] PATIENTField;
        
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
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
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
        public ORDER_OMN_O01[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_OMN_O01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
