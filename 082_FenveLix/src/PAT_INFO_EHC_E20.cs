namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PAT_INFO_EHC_E20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PAT_INFO_EHC_E20 : WelriFen.DataTypes.AbstractGroup {
        
        private ACC[] ACCField;
        
        private DIAGNOSIS_EHC_E20[] DIAGNOSISField;
        
        private INSURANCE_EHC_E20[] INSURANCEField;
        
        private OBX[] OBXField;
        
        private PID PIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC[] ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DIAGNOSIS_EHC_E20[] DIAGNOSIS {
            get {
                return this.DIAGNOSISField;
            }
            set {
                this.DIAGNOSISField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_EHC_E20[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
