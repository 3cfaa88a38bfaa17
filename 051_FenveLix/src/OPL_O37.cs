namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OPL_O37", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OPL_O37 : WelriFen.DataTypes.AbstractMessage {
        
        private GUARANTOR_OPL_O37[] gUARANTORField;

        private NTE[] nTEField;

        private ORDER_OPL_O37[] oRDERField;

        private PRT[] pRTField;

        private ROL[] rOLField;

        private SFT[] sFTField;

        private UAC uACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GUARANTOR_OPL_O37[] GUARANTOR {
            get {
                return this.gUARANTORField;
            }
            set {
                this.gUARANTORField = value;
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
        public ORDER_OPL_O37[] ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.pRTField;
            }
            set {
                this.pRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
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
