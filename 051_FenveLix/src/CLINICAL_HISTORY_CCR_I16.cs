namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private CLINICAL_HISTORY_DETAIL_CCR_I16[] cLINICAL_HISTORY_DETAILField;
        
        private CTI[] cTIField;
        
        private ORC oRCField;
        
        private ROLE_CLINICAL_HISTORY_CCR_I16[] rOLE_CLINICAL_HISTORYField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_DETAIL_CCR_I16[] CLINICAL_HISTORY_DETAIL {
            get {
                return this.cLINICAL_HISTORY_DETAILField;
            }
            set {
                this.cLINICAL_HISTORY_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.cTIField;
            }
            set {
                this.cTIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_CLINICAL_HISTORY_CCR_I16[] ROLE_CLINICAL_HISTORY {
            get {
                return this.rOLE_CLINICAL_HISTORYField;
            }
            set {
                this.rOLE_CLINICAL_HISTORYField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_DETAIL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_DETAIL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private ACC aCCField;
        
        private AL1 aL1Field;
        
        private DB1 dB1Field;
        
        private DG1 dG1Field;
        
        private DRG dRGField;
        
        private IAM iAMField;
        
        private OBR oBRField;
        
        private OBX[] oBXField;
        
        private ODS oDSField;
        
        private PR1 pR1Field;
        
        private RF1[] rF1Field;
        
        private RMI rMIField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC ACC {
            get {
                return this.aCCField;
            }
            set {
                this.aCCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1 AL1 {
            get {
                return this.aL1Field;
            }
            set {
                this.aL1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DB1 DB1 {
            get {
                return this.dB1Field;
            }
            set {
                this.dB1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1 DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DRG DRG {
            get {
                return this.dRGField;
            }
            set {
                this.dRGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IAM IAM {
            get {
                return this.iAMField;
            }
            set {
                this.iAMField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.oBRField;
            }
            set {
                this.oBRField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ODS ODS {
            get {
                return this.oDSField;
            }
            set {
                this.oDSField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.pR1Field;
            }
            set {
                this.pR1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1[] RF1 {
            get {
                return this.rF1Field;
            }
            set {
                this.rF1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RMI RMI {
            get {
                return this.rMIField;
            }
            set {
                this.rMIField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_CLINICAL_HISTORY_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_CLINICAL_HISTORY_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private PRD pRDField;
        
        private ROL rOLField;
        
        private VAR[] vARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.pRDField;
            }
            set {
                this.pRDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
}
