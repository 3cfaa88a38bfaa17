namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OMS_O05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OMS_O05 : WelriFen.DataTypes.AbstractMessage {
        
        private AL1[] aL1Field;

        private BLG bLGField;

        private GT1 gT1Field;

        private NTE[] nTEField;

        private ORDER_OMS_O05[] oRDERField;

        private PATIENT_OMS_O05[] pATIENTField;

        private SFT[] sFTField;

        private UAC uACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.aL1Field;
            }
            set {
                this.aL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.bLGField;
            }
            set {
                this.bLGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1 GT1 {
            get {
                return this.gT1Field;
            }
            set {
                this.gT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OMS_O05[] ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_OMS_O05[] PATIENT {
            get {
                return this.pATIENTField;
            }
            set {
                this.pATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.sFTField;
            }
            set {
                this.sFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.uACField;
            }
            set {
                this.uACField = value;
            }
        }
    }
}
