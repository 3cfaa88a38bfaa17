using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenveLix;
using WelriFen.DataTypes;


namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GENERAL_RESOURCE_SRR_S09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SRR_S09 : AbstractGroup {
        
        private AIG AIGField;
        
        private NTE[] NTEField;
        
        [DataMemberAttribute()]
        public AIG AIG
        {
            get
            {
                return this.AIGField;
            }
            set
            {
                this.AIGField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="LOCATION_RESOURCE_SRR_S09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SRR_S09 : AbstractGroup {
        
        private AIL AILField;
        
        private NTE[] NTEField;
        
        [DataMemberAttribute()]
        public AIL AIL
        {
            get
            {
                return this.AILField;
            }
            set
            {
                this.AILField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SRR_S09 : AbstractGroup {
        
        private AIP AIPField;
        
        private NTE[] NTEField;
        
        [DataMemberAttribute()]
        public AIP AIP
        {
            get
            {
                return this.AIPField;
            }
            set
            {
                this.AIPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RESOURCES_SRR_S09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SRR_S09 : AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SRR_S09 SERVICEField;
        
        [DataMemberAttribute()]
        public RGS RGS
        {
            get
            {
                return this.RGSField;
            }
            set
            {
                this.RGSField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SERVICE_SRR_S09 SERVICE
        {
            get
            {
                return this.SERVICEField;
            }
            set
            {
                this.SERVICEField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="SERVICE_SRR_S09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SRR_S09 : AbstractGroup {
        
        private AIS AISField;
        
        private NTE[] NTEField;
        
        [DataMemberAttribute()]
        public AIS AIS
        {
            get
            {
                return this.AISField;
            }
            set
            {
                this.AISField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="SCHEDULE_SRR_S09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SCHEDULE_SRR_S09 : AbstractGroup {
        
        private NTE[] NTEField;
        
        private PATIENT_SRR_S09 PATIENTField;
        
        private SCH SCHField;
        
        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PATIENT_SRR_S09 PATIENT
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
        
        [DataMemberAttribute()]
        public SCH SCH
        {
            get
            {
                return this.SCHField;
            }
            set
            {
                this.SCHField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATIENT_SRR_S09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SRR_S09 : AbstractGroup {
        
        private DG1[] DG1Field;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        [DataMemberAttribute()]
        public DG1[] DG1
        {
            get
            {
                return this.DG1Field;
            }
            set
            {
                this.DG1Field = value;
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
}
