namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OBSERVATION_REQUEST_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CTD CTDField;
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBSERVATION_OML_O39[] OBSERVATIONField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.SPECIMEN_SHIPMENT_OML_O39[] SPECIMEN_SHIPMENTField;
        
        private FenveLix.TCD TCDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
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
        public FenveLix.OBSERVATION_OML_O39[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_SHIPMENT_OML_O39[] SPECIMEN_SHIPMENT {
            get {
                return this.SPECIMEN_SHIPMENTField;
            }
            set {
                this.SPECIMEN_SHIPMENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TCD TCD {
            get {
                return this.TCDField;
            }
            set {
                this.TCDField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OBSERVATION_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBX OBXField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.TCD TCDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TCD TCD {
            get {
                return this.TCDField;
            }
            set {
                this.TCDField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_SHIPMENT_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SPECIMEN_SHIPMENT_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PACKAGE_OML_O39[] PACKAGEField;
        
        private FenveLix.SHIPMENT_OBSERVATION_OML_O39[] SHIPMENT_OBSERVATIONField;
        
        private FenveLix.SHP SHPField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PACKAGE_OML_O39[] PACKAGE {
            get {
                return this.PACKAGEField;
            }
            set {
                this.PACKAGEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SHIPMENT_OBSERVATION_OML_O39[] SHIPMENT_OBSERVATION {
            get {
                return this.SHIPMENT_OBSERVATIONField;
            }
            set {
                this.SHIPMENT_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SHP SHP {
            get {
                return this.SHPField;
            }
            set {
                this.SHPField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGE_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PACKAGE_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PAC PACField;
        
        private FenveLix.SPECIMEN_IN_PACKAGE_OML_O39[] SPECIMEN_IN_PACKAGEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PAC PAC {
            get {
                return this.PACField;
            }
            set {
                this.PACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_IN_PACKAGE_OML_O39[] SPECIMEN_IN_PACKAGE {
            get {
                return this.SPECIMEN_IN_PACKAGEField;
            }
            set {
                this.SPECIMEN_IN_PACKAGEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_IN_PACKAGE_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SPECIMEN_IN_PACKAGE_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39[] SPECIMEN_CONTAINER_IN_PACKAGEField;
        
        private FenveLix.SPECIMEN_OBSERVATION_OML_O39[] SPECIMEN_OBSERVATIONField;
        
        private FenveLix.SPM SPMField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39[] SPECIMEN_CONTAINER_IN_PACKAGE {
            get {
                return this.SPECIMEN_CONTAINER_IN_PACKAGEField;
            }
            set {
                this.SPECIMEN_CONTAINER_IN_PACKAGEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_OBSERVATION_OML_O39[] SPECIMEN_OBSERVATION {
            get {
                return this.SPECIMEN_OBSERVATIONField;
            }
            set {
                this.SPECIMEN_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CONTAINER_OBSERVATION_OML_O39[] CONTAINER_OBSERVATIONField;
        
        private FenveLix.SAC SACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CONTAINER_OBSERVATION_OML_O39[] CONTAINER_OBSERVATION {
            get {
                return this.CONTAINER_OBSERVATIONField;
            }
            set {
                this.CONTAINER_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTAINER_OBSERVATION_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class CONTAINER_OBSERVATION_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX OBXField;
        
        private FenveLix.PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OBSERVATION_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SPECIMEN_OBSERVATION_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX OBXField;
        
        private FenveLix.PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SHIPMENT_OBSERVATION_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SHIPMENT_OBSERVATION_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX OBXField;
        
        private FenveLix.PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TIMING_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.TQ1 TQ1Field;
        
        private FenveLix.TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AL1[] AL1Field;
        
        private FenveLix.ARV[] ARVField;
        
        private FenveLix.GT1 GT1Field;
        
        private FenveLix.INSURANCE_OML_O39[] INSURANCEField;
        
        private FenveLix.NK1[] NK1Field;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_VISIT_OML_O39[] PATIENT_VISITField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE_OML_O39[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_VISIT_OML_O39[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class INSURANCE_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_VISIT_OML_O39 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OMN_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ORDER_OMN_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.ORDER_DETAIL_OMN_O01[] ORDER_DETAILField;
        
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
        public FenveLix.ORDER_DETAIL_OMN_O01[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_OMN_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ORDER_DETAIL_OMN_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBSERVATION_OMN_O01[] OBSERVATIONField;
        
        private FenveLix.RQ1 RQ1Field;
        
        private FenveLix.RQD RQDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_OMN_O01[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RQ1 RQ1 {
            get {
                return this.RQ1Field;
            }
            set {
                this.RQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RQD RQD {
            get {
                return this.RQDField;
            }
            set {
                this.RQDField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_OMN_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OBSERVATION_OMN_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBX OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OMN_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_OMN_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.INSURANCE_OMN_O01[] INSURANCEField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_VISIT_OMN_O01 PATIENT_VISITField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE_OMN_O01[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_VISIT_OMN_O01 PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_OMN_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class INSURANCE_OMN_O01 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_OMN_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_VISIT_OMN_O01 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OMN_O07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ORDER_OMN_O07 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.BLG BLGField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBSERVATION_OMN_O07[] OBSERVATIONField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.RQ1 RQ1Field;
        
        private FenveLix.RQD RQDField;
        
        private FenveLix.TIMING_OMN_O07[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_OMN_O07[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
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
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RQ1 RQ1 {
            get {
                return this.RQ1Field;
            }
            set {
                this.RQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RQD RQD {
            get {
                return this.RQDField;
            }
            set {
                this.RQDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TIMING_OMN_O07[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_OMN_O07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OBSERVATION_OMN_O07 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBX OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_OMN_O07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TIMING_OMN_O07 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.TQ1 TQ1Field;
        
        private FenveLix.TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
}
