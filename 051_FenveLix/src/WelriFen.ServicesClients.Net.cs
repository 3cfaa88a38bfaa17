namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_CONTAINER_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ORDER_ORL_O43[] ORDERField;
        
        private FenveLix.SAC SACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_ORL_O43[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBSERVATION_REQUEST_ORL_O43[] OBSERVATION_REQUESTField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.TIMING_ORL_O43[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_REQUEST_ORL_O43[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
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
        public FenveLix.TIMING_ORL_O43[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.PRT[] PRTField;
        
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
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OBSERVATION_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_OBSERVATION_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ORDER_ORL_O44[] ORDERField;
        
        private FenveLix.PATIENT_ORL_O44[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_ORL_O44[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_ORL_O44[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBSERVATION_REQUEST_ORL_O44 OBSERVATION_REQUESTField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.TIMING_ORL_O44[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_REQUEST_ORL_O44 OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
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
        public FenveLix.TIMING_ORL_O44[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.SPECIMEN_SHIPMENT_ORL_O44[] SPECIMEN_SHIPMENTField;
        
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
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_SHIPMENT_ORL_O44[] SPECIMEN_SHIPMENT {
            get {
                return this.SPECIMEN_SHIPMENTField;
            }
            set {
                this.SPECIMEN_SHIPMENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_SHIPMENT_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_SHIPMENT_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PACKAGE_ORL_O44[] PACKAGEField;
        
        private FenveLix.SHP SHPField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PACKAGE_ORL_O44[] PACKAGE {
            get {
                return this.PACKAGEField;
            }
            set {
                this.PACKAGEField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGE_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PACKAGE_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PAC PACField;
        
        private FenveLix.SPECIMEN_IN_PACKAGE_ORL_O44[] SPECIMEN_IN_PACKAGEField;
        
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
        public FenveLix.SPECIMEN_IN_PACKAGE_ORL_O44[] SPECIMEN_IN_PACKAGE {
            get {
                return this.SPECIMEN_IN_PACKAGEField;
            }
            set {
                this.SPECIMEN_IN_PACKAGEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_IN_PACKAGE_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_IN_PACKAGE_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44[] SPECIMEN_CONTAINER_IN_PACKAGEField;
        
        private FenveLix.SPM SPMField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44[] SPECIMEN_CONTAINER_IN_PACKAGE {
            get {
                return this.SPECIMEN_CONTAINER_IN_PACKAGEField;
            }
            set {
                this.SPECIMEN_CONTAINER_IN_PACKAGEField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.SAC SACField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PRT[] PRTField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.BLG BLGField;
        
        private FenveLix.CTI[] CTIField;
        
        private FenveLix.FT1[] FT1Field;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.ORDER_DETAIL_ORM_O01[] ORDER_DETAILField;
        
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
        public FenveLix.CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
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
        public FenveLix.ORDER_DETAIL_ORM_O01[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBSERVATION_ORM_O01[] OBSERVATIONField;
        
        private FenveLix.ODS ODSField;
        
        private FenveLix.ODT ODTField;
        
        private FenveLix.RQ1 RQ1Field;
        
        private FenveLix.RQD RQDField;
        
        private FenveLix.RXO RXOField;
        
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
        public FenveLix.OBSERVATION_ORM_O01[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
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
        public FenveLix.ODT ODT {
            get {
                return this.ODTField;
            }
            set {
                this.ODTField = value;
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
        public FenveLix.RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AL1[] AL1Field;
        
        private FenveLix.GT1 GT1Field;
        
        private FenveLix.INSURANCE_ORM_O01[] INSURANCEField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_VISIT_ORM_O01[] PATIENT_VISITField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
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
        public FenveLix.GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE_ORM_O01[] INSURANCE {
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
        public FenveLix.PATIENT_VISIT_ORM_O01[] PATIENT_VISIT {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class INSURANCE_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.IN1 IN1Field;
        
        private FenveLix.IN2 IN2Field;
        
        private FenveLix.IN3[] IN3Field;
        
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
        public FenveLix.IN3[] IN3 {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORN_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORN_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ORDER_ORN_O02[] ORDERField;
        
        private FenveLix.PATIENT_ORN_O02[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_ORN_O02[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_ORN_O02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORN_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORN_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.ORC ORCField;
        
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
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORN_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORN_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PID PIDField;
        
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
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORN_O08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORN_O08 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ORDER_ORN_O08[] ORDERField;
        
        private FenveLix.PATIENT_ORN_O08[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_ORN_O08[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_ORN_O08[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORN_O08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORN_O08 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.ORC ORCField;
        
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
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORN_O08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORN_O08 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PID PIDField;
        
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
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
