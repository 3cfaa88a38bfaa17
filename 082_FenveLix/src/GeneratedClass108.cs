namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_CCU_I20", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_CCU_I20 : WelriFen.DataTypes.AbstractGroup
    {

        private PD1 PD1Field;

        private PID PIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1
        {
            get
            {
                return this.PD1Field;
            }
            set
            {
                this.PD1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID
        {
            get
            {
                return this.PIDField;
            }
            set
            {
                this.PIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_VISITS_CCU_I20", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_VISITS_CCU_I20 : WelriFen.DataTypes.AbstractGroup
    {

        private PV1 PV1Field;

        private PV2 PV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1
        {
            get
            {
                return this.PV1Field;
            }
            set
            {
                this.PV1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2
        {
            get
            {
                return this.PV2Field;
            }
            set
            {
                this.PV2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PROBLEM_CCU_I20", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_CCU_I20 : WelriFen.DataTypes.AbstractGroup
    {

        private OBX[] OBXField;

        private PRB PRBField;

        private ROLE_PROBLEM_CCU_I20[] ROLE_PROBLEMField;

        private VAR[] VARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX
        {
            get
            {
                return this.OBXField;
            }
            set
            {
                this.OBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRB PRB
        {
            get
            {
                return this.PRBField;
            }
            set
            {
                this.PRBField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_PROBLEM_CCU_I20[] ROLE_PROBLEM
        {
            get
            {
                return this.ROLE_PROBLEMField;
            }
            set
            {
                this.ROLE_PROBLEMField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR
        {
            get
            {
                return this.VARField;
            }
            set
            {
                this.VARField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ROLE_PROBLEM_CCU_I20", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_PROBLEM_CCU_I20 : WelriFen.DataTypes.AbstractGroup
    {

        private PRD PRDField;

        private ROL ROLField;

        private VAR[] VARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD
        {
            get
            {
                return this.PRDField;
            }
            set
            {
                this.PRDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL
        {
            get
            {
                return this.ROLField;
            }
            set
            {
                this.ROLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR
        {
            get
            {
                return this.VARField;
            }
            set
            {
                this.VARField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PROVIDER_CONTACT_CCU_I20", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER_CONTACT_CCU_I20 : WelriFen.DataTypes.AbstractGroup
    {

        private CTD[] CTDField;

        private PRD PRDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD[] CTD
        {
            get
            {
                return this.CTDField;
            }
            set
            {
                this.CTDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD
        {
            get
            {
                return this.PRDField;
            }
            set
            {
                this.PRDField = value;
            }
        }
    }
}
