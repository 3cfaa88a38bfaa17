namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private CLINICAL_HISTORY_DETAIL_CCU_I20[] CLINICAL_HISTORY_DETAILField;
        
        private CTI[] CTIField;
        
        private ORC ORCField;
        
        private ROLE_CLINICAL_HISTORY_CCU_I20[] ROLE_CLINICAL_HISTORYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_DETAIL_CCU_I20[] CLINICAL_HISTORY_DETAIL {
            get {
                return this.CLINICAL_HISTORY_DETAILField;
            }
            set {
                this.CLINICAL_HISTORY_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_CLINICAL_HISTORY_CCU_I20[] ROLE_CLINICAL_HISTORY {
            get {
                return this.ROLE_CLINICAL_HISTORYField;
            }
            set {
                this.ROLE_CLINICAL_HISTORYField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_DETAIL_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_DETAIL_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private ACC ACCField;
        
        private AL1 AL1Field;
        
        private DB1 DB1Field;
        
        private DG1 DG1Field;
        
        private DRG DRGField;
        
        private IAM IAMField;
        
        private OBR OBRField;
        
        private OBX[] OBXField;
        
        private ODS ODSField;
        
        private PDA PDAField;
        
        private PR1 PR1Field;
        
        private RF1 RF1Field;
        
        private RMI RMIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1 AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DB1 DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1 DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IAM IAM {
            get {
                return this.IAMField;
            }
            set {
                this.IAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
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
        public ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PDA PDA {
            get {
                return this.PDAField;
            }
            set {
                this.PDAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RMI RMI {
            get {
                return this.RMIField;
            }
            set {
                this.RMIField = value;
            }
        }
    }
}
