namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_INFO_EHC_E01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PATIENT_INFO_EHC_E01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ACC[] ACCField;
        
        private FenveLix.DIAGNOSIS_EHC_E01[] DIAGNOSISField;
        
        private FenveLix.INSURANCE_EHC_E01[] INSURANCEField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ACC[] ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DIAGNOSIS_EHC_E01[] DIAGNOSIS {
            get {
                return this.DIAGNOSISField;
            }
            set {
                this.DIAGNOSISField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE_EHC_E01[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
}
