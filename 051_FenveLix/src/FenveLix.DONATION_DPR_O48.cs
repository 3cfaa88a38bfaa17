namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONATION_DPR_O48", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DONATION_DPR_O48 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.BLOOD_UNIT_DPR_O48[] BLOOD_UNITField;
        
        private FenveLix.DON DONField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBX[] OBXField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.BLOOD_UNIT_DPR_O48[] BLOOD_UNIT {
            get {
                return this.BLOOD_UNITField;
            }
            set {
                this.BLOOD_UNITField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DON DON {
            get {
                return this.DONField;
            }
            set {
                this.DONField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
}
