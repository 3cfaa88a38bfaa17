namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORF_R04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORF_R04 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private OBSERVATION_ORF_R04[] OBSERVATIONField;
        
        private ORC ORCField;
        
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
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
        public OBSERVATION_ORF_R04[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_ORF_R04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_ORF_R04 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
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
        public OBX[] OBX {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORF_R04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORF_R04 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;
        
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
        public PID PID {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORF_R04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORF_R04 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORF_R04[] ORDERField;
        
        private PATIENT_ORF_R04[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORF_R04[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORF_R04[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORG_O20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORG_O20 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORG_O20[] ORDERField;
        
        private PATIENT_ORG_O20[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORG_O20[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORG_O20[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORG_O20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORG_O20 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;

        private ORC ORCField;
        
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORG_O20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORG_O20 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;
        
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
        public PID PID {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORI_O24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORI_O24 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORI_O24[] ORDERField;
        
        private PATIENT_ORI_O24[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORI_O24[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORI_O24[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORI_O24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORI_O24 : WelriFen.DataTypes.AbstractGroup {
        
        private IPC[] IPCField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private ORC ORCField;
        
        private TIMING_ORI_O24[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IPC[] IPC {
            get {
                return this.IPCField;
            }
            set {
                this.IPCField = value;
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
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
        public TIMING_ORI_O24[] TIMING {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_ORI_O24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_ORI_O24 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORI_O24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORI_O24 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;
        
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
        public PID PID {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private ORDER_ORL_O22[] ORDERField;
        
        private PATIENT_ORL_O22[] PATIENTField;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORL_O22[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O22[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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
        public PRT[] PRT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_REQUEST_ORL_O22[] OBSERVATION_REQUESTField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_REQUEST_ORL_O22[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_REQUEST_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private OBR OBRField;
        
        private SAC[] SACField;
        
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
        public SAC[] SAC {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private GENERAL_ORDER_ORL_O22[] GENERAL_ORDERField;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_ORDER_ORL_O22[] GENERAL_ORDER {
            get {
                return this.GENERAL_ORDERField;
            }
            set {
                this.GENERAL_ORDERField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_ORDER_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_ORDER_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_ORL_O22 CONTAINERField;
        
        private ORDER_ORL_O22[] ORDERField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_ORL_O22 CONTAINER {
            get {
                return this.CONTAINERField;
            }
            set {
                this.CONTAINERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORL_O22[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTAINER_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CONTAINER_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private SAC[] SACField;
        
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
        public SAC[] SAC {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORL_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private PATIENT_ORL_O34[] PATIENTField;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        private SPECIMEN_ORL_O34[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O34[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_ORL_O34[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORL_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private PID PIDField;
        
        private SPECIMEN_ORL_O34[] SPECIMENField;
        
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
        public SPECIMEN_ORL_O34[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_ORL_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private ORDER_ORL_O34[] ORDERField;
        
        private SAC[] SACField;
        
        private SPM SPMField;
        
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
        public ORDER_ORL_O34[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC[] SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORL_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_REQUEST_ORL_O34[] OBSERVATION_REQUESTField;
        
        private ORC ORCField;
        
        private TIMING_ORL_O34[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_REQUEST_ORL_O34[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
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
        public TIMING_ORL_O34[] TIMING {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_REQUEST_ORL_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private OBR OBRField;

        private SPECIMEN_ORL_O34[] SPECIMENField;
        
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
        public SPECIMEN_ORL_O34[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_ORL_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORL_O36 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private PATIENT_ORL_O36[] PATIENTField;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        private SPECIMEN_ORL_O36[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O36[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_ORL_O36[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORL_O36 : WelriFen.DataTypes.AbstractGroup {
        
        private PID PIDField;
        
        private SPECIMEN_ORL_O36[] SPECIMENField;
        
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
        public SPECIMEN_ORL_O36[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_ORL_O36 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private SPECIMEN_CONTAINER_ORL_O36[] SPECIMEN_CONTAINERField;
        
        private SPM SPMField;
        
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
        public SPECIMEN_CONTAINER_ORL_O36[] SPECIMEN_CONTAINER {
            get {
                return this.SPECIMEN_CONTAINERField;
            }
            set {
                this.SPECIMEN_CONTAINERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_CONTAINER_ORL_O36 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORL_O36[] ORDERField;
        
        private SAC SACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORL_O36[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
    }
}
