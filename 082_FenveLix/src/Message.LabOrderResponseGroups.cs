namespace FenveLix
{
    using System.Runtime.Serialization;

    
    
    #region Types

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="CONTAINER_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CONTAINER_ORL_O22 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBX[] OBXField;
        
        private SAC SACField;

        [DataMember()]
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
        
        [DataMember()]
        public SAC SAC
        {
            get
            {
                return this.SACField;
            }
            set
            {
                this.SACField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="ORDER_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O22 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBSERVATION_REQUEST_ORL_O22 OBSERVATION_REQUESTField;
        
        private ORC ORCField;

        [DataMember()]
        public OBSERVATION_REQUEST_ORL_O22 OBSERVATION_REQUEST
        {
            get
            {
                return this.OBSERVATION_REQUESTField;
            }
            set
            {
                this.OBSERVATION_REQUESTField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OBSERVATION_REQUEST_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O22 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBR OBRField;
        
        private SAC[] SACField;

        [DataMember()]
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }
        
        [DataMember()]
        public SAC[] SAC
        {
            get
            {
                return this.SACField;
            }
            set
            {
                this.SACField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="RESPONSE_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORL_O34 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PATIENT_ORL_O34 PATIENTField;

        [DataMember()]
        public PATIENT_ORL_O34 PATIENT
        {
            get
            {
                return this.PATIENTField;
            }
            set
            {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="PATIENT_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORL_O34 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PID PIDField;
        
        private SPECIMEN_ORL_O34[] SPECIMENField;

        [DataMember()]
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
        
        [DataMember()]
        public SPECIMEN_ORL_O34[] SPECIMEN
        {
            get
            {
                return this.SPECIMENField;
            }
            set
            {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SPECIMEN_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_ORL_O34 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBX[] OBXField;
        
        private ORDER_ORL_O34[] ORDERField;
        
        private SAC[] SACField;
        
        private SPM SPMField;

        [DataMember()]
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
        
        [DataMember()]
        public ORDER_ORL_O34[] ORDER
        {
            get
            {
                return this.ORDERField;
            }
            set
            {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public SAC[] SAC
        {
            get
            {
                return this.SACField;
            }
            set
            {
                this.SACField = value;
            }
        }
        
        [DataMember()]
        public SPM SPM
        {
            get
            {
                return this.SPMField;
            }
            set
            {
                this.SPMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="ORDER_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O34 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBSERVATION_REQUEST_ORL_O34 OBSERVATION_REQUESTField;
        
        private ORC ORCField;
        
        private TIMING_ORL_O34[] TIMINGField;

        [DataMember()]
        public OBSERVATION_REQUEST_ORL_O34 OBSERVATION_REQUEST
        {
            get
            {
                return this.OBSERVATION_REQUESTField;
            }
            set
            {
                this.OBSERVATION_REQUESTField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public TIMING_ORL_O34[] TIMING
        {
            get
            {
                return this.TIMINGField;
            }
            set
            {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OBSERVATION_REQUEST_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O34 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBR OBRField;
        
        private SPECIMEN_ORL_O34[] SPECIMENField;

        [DataMember()]
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }
        
        [DataMember()]
        public SPECIMEN_ORL_O34[] SPECIMEN
        {
            get
            {
                return this.SPECIMENField;
            }
            set
            {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="TIMING_ORL_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_ORL_O34 : WelriFen.DataTypes.AbstractGroup
    {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

        [DataMember()]
        public TQ1 TQ1
        {
            get
            {
                return this.TQ1Field;
            }
            set
            {
                this.TQ1Field = value;
            }
        }
        
        [DataMember()]
        public TQ2[] TQ2
        {
            get
            {
                return this.TQ2Field;
            }
            set
            {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="RESPONSE_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORL_O36 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PATIENT_ORL_O36 PATIENTField;

        [DataMember()]
        public PATIENT_ORL_O36 PATIENT
        {
            get
            {
                return this.PATIENTField;
            }
            set
            {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="PATIENT_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORL_O36 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PID PIDField;
        
        private SPECIMEN_ORL_O36[] SPECIMENField;

        [DataMember()]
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
        
        [DataMember()]
        public SPECIMEN_ORL_O36[] SPECIMEN
        {
            get
            {
                return this.SPECIMENField;
            }
            set
            {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SPECIMEN_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_ORL_O36 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBX[] OBXField;
        
        private SPECIMEN_CONTAINER_ORL_O36[] SPECIMEN_CONTAINERField;
        
        private SPM SPMField;

        [DataMember()]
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
        
        [DataMember()]
        public SPECIMEN_CONTAINER_ORL_O36[] SPECIMEN_CONTAINER
        {
            get
            {
                return this.SPECIMEN_CONTAINERField;
            }
            set
            {
                this.SPECIMEN_CONTAINERField = value;
            }
        }
        
        [DataMember()]
        public SPM SPM
        {
            get
            {
                return this.SPMField;
            }
            set
            {
                this.SPMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SPECIMEN_CONTAINER_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_CONTAINER_ORL_O36 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_ORL_O36[] ORDERField;
        
        private SAC SACField;

        [DataMember()]
        public ORDER_ORL_O36[] ORDER
        {
            get
            {
                return this.ORDERField;
            }
            set
            {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public SAC SAC
        {
            get
            {
                return this.SACField;
            }
            set
            {
                this.SACField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="ORDER_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O36 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBSERVATION_REQUEST_ORL_O36 OBSERVATION_REQUESTField;
        
        private ORC ORCField;
        
        private TIMING_ORL_O36[] TIMINGField;

        [DataMember()]
        public OBSERVATION_REQUEST_ORL_O36 OBSERVATION_REQUEST
        {
            get
            {
                return this.OBSERVATION_REQUESTField;
            }
            set
            {
                this.OBSERVATION_REQUESTField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public TIMING_ORL_O36[] TIMING
        {
            get
            {
                return this.TIMINGField;
            }
            set
            {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OBSERVATION_REQUEST_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O36 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBR OBRField;

        [DataMember()]
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="TIMING_ORL_O36", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_ORL_O36 : WelriFen.DataTypes.AbstractGroup
    {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

        [DataMember()]
        public TQ1 TQ1
        {
            get
            {
                return this.TQ1Field;
            }
            set
            {
                this.TQ1Field = value;
            }
        }
        
        [DataMember()]
        public TQ2[] TQ2
        {
            get
            {
                return this.TQ2Field;
            }
            set
            {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="RESPONSE_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PATIENT_ORL_O40 PATIENTField;

        [DataMember()]
        public PATIENT_ORL_O40 PATIENT
        {
            get
            {
                return this.PATIENTField;
            }
            set
            {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="PATIENT_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_ORL_O40[] ORDERField;
        
        private PID PIDField;
        
        private PRT[] PRTField;

        [DataMember()]
        public ORDER_ORL_O40[] ORDER
        {
            get
            {
                return this.ORDERField;
            }
            set
            {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public PRT[] PRT
        {
            get
            {
                return this.PRTField;
            }
            set
            {
                this.PRTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="ORDER_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBSERVATION_REQUEST_ORL_O40 OBSERVATION_REQUESTField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private TIMING_ORL_O40[] TIMINGField;

        [DataMember()]
        public OBSERVATION_REQUEST_ORL_O40 OBSERVATION_REQUEST
        {
            get
            {
                return this.OBSERVATION_REQUESTField;
            }
            set
            {
                this.OBSERVATION_REQUESTField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT
        {
            get
            {
                return this.PRTField;
            }
            set
            {
                this.PRTField = value;
            }
        }
        
        [DataMember()]
        public TIMING_ORL_O40[] TIMING
        {
            get
            {
                return this.TIMINGField;
            }
            set
            {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OBSERVATION_REQUEST_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBR OBRField;
        
        private PRT[] PRTField;
        
        private SPECIMEN_SHIPMENT_ORL_O40[] SPECIMEN_SHIPMENTField;

        [DataMember()]
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT
        {
            get
            {
                return this.PRTField;
            }
            set
            {
                this.PRTField = value;
            }
        }
        
        [DataMember()]
        public SPECIMEN_SHIPMENT_ORL_O40[] SPECIMEN_SHIPMENT
        {
            get
            {
                return this.SPECIMEN_SHIPMENTField;
            }
            set
            {
                this.SPECIMEN_SHIPMENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SPECIMEN_SHIPMENT_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_SHIPMENT_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PACKAGE_ORL_O40[] PACKAGEField;
        
        private SHP SHPField;

        [DataMember()]
        public PACKAGE_ORL_O40[] PACKAGE
        {
            get
            {
                return this.PACKAGEField;
            }
            set
            {
                this.PACKAGEField = value;
            }
        }
        
        [DataMember()]
        public SHP SHP
        {
            get
            {
                return this.SHPField;
            }
            set
            {
                this.SHPField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="PACKAGE_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PACKAGE_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PAC PACField;
        
        private SPECIMEN_IN_PACKAGE_ORL_O40[] SPECIMEN_IN_PACKAGEField;

        [DataMember()]
        public PAC PAC
        {
            get
            {
                return this.PACField;
            }
            set
            {
                this.PACField = value;
            }
        }
        
        [DataMember()]
        public SPECIMEN_IN_PACKAGE_ORL_O40[] SPECIMEN_IN_PACKAGE
        {
            get
            {
                return this.SPECIMEN_IN_PACKAGEField;
            }
            set
            {
                this.SPECIMEN_IN_PACKAGEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SPECIMEN_IN_PACKAGE_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_IN_PACKAGE_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40[] SPECIMEN_CONTAINER_IN_PACKAGEField;
        
        private SPM SPMField;

        [DataMember()]
        public SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40[] SPECIMEN_CONTAINER_IN_PACKAGE
        {
            get
            {
                return this.SPECIMEN_CONTAINER_IN_PACKAGEField;
            }
            set
            {
                this.SPECIMEN_CONTAINER_IN_PACKAGEField = value;
            }
        }
        
        [DataMember()]
        public SPM SPM
        {
            get
            {
                return this.SPMField;
            }
            set
            {
                this.SPMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private SAC SACField;

        [DataMember()]
        public SAC SAC
        {
            get
            {
                return this.SACField;
            }
            set
            {
                this.SACField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="TIMING_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_ORL_O40 : WelriFen.DataTypes.AbstractGroup
    {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

        [DataMember()]
        public TQ1 TQ1
        {
            get
            {
                return this.TQ1Field;
            }
            set
            {
                this.TQ1Field = value;
            }
        }
        
        [DataMember()]
        public TQ2[] TQ2
        {
            get
            {
                return this.TQ2Field;
            }
            set
            {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="RESPONSE_ORL_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORL_O41 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_ORL_O41[] ORDERField;
        
        private PATIENT_ORL_O41 PATIENTField;

        [DataMember()]
        public ORDER_ORL_O41[] ORDER
        {
            get
            {
                return this.ORDERField;
            }
            set
            {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORL_O41 PATIENT
        {
            get
            {
                return this.PATIENTField;
            }
            set
            {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="ORDER_ORL_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O41 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBSERVATION_REQUEST_ORL_O41 OBSERVATION_REQUESTField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private TIMING_ORL_O41[] TIMINGField;

        [DataMember()]
        public OBSERVATION_REQUEST_ORL_O41 OBSERVATION_REQUEST
        {
            get
            {
                return this.OBSERVATION_REQUESTField;
            }
            set
            {
                this.OBSERVATION_REQUESTField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT
        {
            get
            {
                return this.PRTField;
            }
            set
            {
                this.PRTField = value;
            }
        }
        
        [DataMember()]
        public TIMING_ORL_O41[] TIMING
        {
            get
            {
                return this.TIMINGField;
            }
            set
            {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="OBSERVATION_REQUEST_ORL_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O41 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBR OBRField;
        
        private PRT[] PRTField;
        
        private SPECIMEN_ORL_O41[] SPECIMENField;

        [DataMember()]
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT
        {
            get
            {
                return this.PRTField;
            }
            set
            {
                this.PRTField = value;
            }
        }
        
        [DataMember()]
        public SPECIMEN_ORL_O41[] SPECIMEN
        {
            get
            {
                return this.SPECIMENField;
            }
            set
            {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="SPECIMEN_ORL_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_ORL_O41 : WelriFen.DataTypes.AbstractGroup
    {
        
        private SAC[] SACField;
        
        private SPM SPMField;

        [DataMember()]
        public SAC[] SAC
        {
            get
            {
                return this.SACField;
            }
            set
            {
                this.SACField = value;
            }
        }
        
        [DataMember()]
        public SPM SPM
        {
            get
            {
                return this.SPMField;
            }
            set
            {
                this.SPMField = value;
            }
        }
    }
    #endregion
}
