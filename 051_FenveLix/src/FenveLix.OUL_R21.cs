namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OUL_R21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OUL_R21 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private NTE[] NTEField;
        
        private ORDER_OBSERVATION_OUL_R21[] ORDER_OBSERVATIONField;
        
        private PATIENT_OUL_R21[] PATIENTField;
        
        private SFT[] SFTField;
        
        private VISIT_OUL_R21 VISITField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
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
        public ORDER_OBSERVATION_OUL_R21[] ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_OUL_R21[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_OUL_R21 VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
}
