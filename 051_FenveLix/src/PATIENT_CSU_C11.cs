using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_CSU_C11 : WelriFen.DataTypes.AbstractGroup {
        
        private CSR CSRField;
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private STUDY_PHASE_CSU_C11[] STUDY_PHASEField;
        
        private VISIT_CSU_C11[] VISITField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PHASE_CSU_C11[] STUDY_PHASE {
            get {
                return this.STUDY_PHASEField;
            }
            set {
                this.STUDY_PHASEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_CSU_C11[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHASE_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STUDY_PHASE_CSU_C11 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP CSPField;
        
        private STUDY_PHARM_CSU_C11[] STUDY_PHARMField;
        
        private STUDY_SCHEDULE_CSU_C11[] STUDY_SCHEDULEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PHARM_CSU_C11[] STUDY_PHARM {
            get {
                return this.STUDY_PHARMField;
            }
            set {
                this.STUDY_PHARMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_SCHEDULE_CSU_C11[] STUDY_SCHEDULE {
            get {
                return this.STUDY_SCHEDULEField;
            }
            set {
                this.STUDY_SCHEDULEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHARM_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STUDY_PHARM_CSU_C11 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private RX_ADMIN_CSU_C11[] RX_ADMINField;
        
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
        public RX_ADMIN_CSU_C11[] RX_ADMIN {
            get {
                return this.RX_ADMINField;
            }
            set {
                this.RX_ADMINField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMIN_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RX_ADMIN_CSU_C11 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_SCHEDULE_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STUDY_SCHEDULE_CSU_C11 : WelriFen.DataTypes.AbstractGroup {
        
        private CSS CSSField;
        
        private STUDY_OBSERVATION_CSU_C11 STUDY_OBSERVATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSS CSS {
            get {
                return this.CSSField;
            }
            set {
                this.CSSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_OBSERVATION_CSU_C11 STUDY_OBSERVATION {
            get {
                return this.STUDY_OBSERVATIONField;
            }
            set {
                this.STUDY_OBSERVATIONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_OBSERVATION_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STUDY_OBSERVATION_CSU_C11 : WelriFen.DataTypes.AbstractGroup {
        
        private OBR OBRField;
        
        private OBX[] OBXField;
        
        private ORC ORCField;
        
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
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_CSU_C11 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
}
