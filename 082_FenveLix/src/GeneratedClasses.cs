namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_DETAIL_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_DETAIL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ACC ACCField;
        
        private AL1 AL1Field;
        
        private FenveLix.DB1 DB1Field;
        
        private FenveLix.DG1 DG1Field;
        
        private FenveLix.DRG DRGField;
        
        private FenveLix.IAM IAMField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.ODS ODSField;
        
        private FenveLix.PDA PDAField;
        
        private FenveLix.PR1 PR1Field;
        
        private FenveLix.RF1 RF1Field;
        
        private FenveLix.RMI RMIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ACC ACC {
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
        public FenveLix.DB1 DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1 DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IAM IAM {
            get {
                return this.IAMField;
            }
            set {
                this.IAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PDA PDA {
            get {
                return this.PDAField;
            }
            set {
                this.PDAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RMI RMI {
            get {
                return this.RMIField;
            }
            set {
                this.RMIField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_CLINICAL_HISTORY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_CLINICAL_HISTORY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRD PRDField;
        
        private FenveLix.ROL ROLField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.GOL GOLField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.ROLE_GOAL_CCI_I22[] ROLE_GOALField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROLE_GOAL_CCI_I22[] ROLE_GOAL {
            get {
                return this.ROLE_GOALField;
            }
            set {
                this.ROLE_GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_GOAL_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_GOAL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRD PRDField;
        
        private FenveLix.ROL ROLField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.IN1 IN1Field;
        
        private FenveLix.IN2 IN2Field;
        
        private FenveLix.IN3 IN3Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_HISTORY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_HISTORY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CTI[] CTIField;
        
        private FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCI_I22[] MEDICATION_ADMINISTRATION_DETAILField;
        
        private FenveLix.MEDICATION_ENCODING_DETAIL_CCI_I22 MEDICATION_ENCODING_DETAILField;
        
        private FenveLix.MEDICATION_ORDER_DETAIL_CCI_I22 MEDICATION_ORDER_DETAILField;
        
        private FenveLix.ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCI_I22[] MEDICATION_ADMINISTRATION_DETAIL {
            get {
                return this.MEDICATION_ADMINISTRATION_DETAILField;
            }
            set {
                this.MEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MEDICATION_ENCODING_DETAIL_CCI_I22 MEDICATION_ENCODING_DETAIL {
            get {
                return this.MEDICATION_ENCODING_DETAILField;
            }
            set {
                this.MEDICATION_ENCODING_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MEDICATION_ORDER_DETAIL_CCI_I22 MEDICATION_ORDER_DETAIL {
            get {
                return this.MEDICATION_ORDER_DETAILField;
            }
            set {
                this.MEDICATION_ORDER_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ADMINISTRATION_DETAIL_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_ADMINISTRATION_DETAIL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.RXA[] RXAField;
        
        private FenveLix.RXR RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXA[] RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR RXR {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ENCODING_DETAIL_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_ENCODING_DETAIL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.RXC[] RXCField;
        
        private FenveLix.RXE RXEField;
        
        private FenveLix.RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR[] RXR {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ORDER_DETAIL_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_ORDER_DETAIL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.RXC[] RXCField;
        
        private FenveLix.RXO RXOField;
        
        private FenveLix.RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR[] RXR {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PTH PTHField;
        
        private FenveLix.ROLE_PATHWAY_CCI_I22[] ROLE_PATHWAYField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROLE_PATHWAY_CCI_I22[] ROLE_PATHWAY {
            get {
                return this.ROLE_PATHWAYField;
            }
            set {
                this.ROLE_PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_PATHWAY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_PATHWAY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRD PRDField;
        
        private FenveLix.ROL ROLField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISITS_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_VISITS_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PRB PRBField;
        
        private FenveLix.ROLE_PROBLEM_CCI_I22[] ROLE_PROBLEMField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROLE_PROBLEM_CCI_I22[] ROLE_PROBLEM {
            get {
                return this.ROLE_PROBLEMField;
            }
            set {
                this.ROLE_PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_PROBLEM_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_PROBLEM_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRD PRDField;
        
        private FenveLix.ROL ROLField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APPOINTMENT_HISTORY_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class APPOINTMENT_HISTORY_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RESOURCES_CCM_I21[] RESOURCESField;
        
        private SCH SCHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RESOURCES_CCM_I21[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RESOURCE_DETAIL_CCM_I21[] RESOURCE_DETAILField;
        
        private RGS RGSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RESOURCE_DETAIL_CCM_I21[] RESOURCE_DETAIL {
            get {
                return this.RESOURCE_DETAILField;
            }
            set {
                this.RESOURCE_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCE_DETAIL_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCE_DETAIL_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
        private AIL AILField;
        
        private AIP AIPField;
        
        private AIS AISField;
        
        private FenveLix.OBX[] OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CLINICAL_HISTORY_DETAIL_CCM_I21[] CLINICAL_HISTORY_DETAILField;
        
        private FenveLix.CTI[] CTIField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.ROLE_CLINICAL_HISTORY_CCM_I21[] ROLE_CLINICAL_HISTORYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CLINICAL_HISTORY_DETAIL_CCM_I21[] CLINICAL_HISTORY_DETAIL {
            get {
                return this.CLINICAL_HISTORY_DETAILField;
            }
            set {
                this.CLINICAL_HISTORY_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROLE_CLINICAL_HISTORY_CCM_I21[] ROLE_CLINICAL_HISTORY {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_DETAIL_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_DETAIL_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ACC ACCField;
        
        private AL1 AL1Field;
        
        private FenveLix.DB1 DB1Field;
        
        private FenveLix.DG1 DG1Field;
        
        private FenveLix.DRG DRGField;
        
        private FenveLix.IAM IAMField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.ODS ODSField;
        
        private FenveLix.PDA PDAField;
        
        private FenveLix.PR1 PR1Field;
        
        private FenveLix.RF1 RF1Field;
        
        private FenveLix.RMI RMIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ACC ACC {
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
        public FenveLix.DB1 DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1 DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IAM IAM {
            get {
                return this.IAMField;
            }
            set {
                this.IAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PDA PDA {
            get {
                return this.PDAField;
            }
            set {
                this.PDAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RMI RMI {
            get {
                return this.RMIField;
            }
            set {
                this.RMIField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_CLINICAL_HISTORY_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_CLINICAL_HISTORY_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRD PRDField;
        
        private FenveLix.ROL ROLField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
