namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PAT_INFO_EHC_E20")]
    public class PAT_INFO_EHC_E20 : AbstractGroup {
        
        private ACC[] aCCField;
        
        private DIAGNOSIS_EHC_E20[] dIAGNOSISField;
        
        private INSURANCE_EHC_E20[] iNSURANCEField;
        
        private OBX[] oBXField;
        
        private PID pIDField;
        
        [DataMember()]
        public ACC[] ACC {
            get {
                return this.aCCField;
            }
            set {
                this.aCCField = value;
            }
        }
        
        [DataMember()]
        public DIAGNOSIS_EHC_E20[] DIAGNOSIS {
            get {
                return this.dIAGNOSISField;
            }
            set {
                this.dIAGNOSISField = value;
            }
        }
        
        [DataMember()]
        public INSURANCE_EHC_E20[] INSURANCE {
            get {
                return this.iNSURANCEField;
            }
            set {
                this.iNSURANCEField = value;
            }
        }
        
        [DataMember()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [DataMember()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
    }
}
