namespace FenveLix
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DataContract(Name = "PROBLEM_PPG_PCH", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class PROBLEM_PPG_PCH : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private PRB PRBField;

        private PROBLEM_ROLE_PPG_PCH PROBLEM_ROLEField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public PRB PRB
        {
            get
            {
                return PRBField;
            }
            set
            {
                PRBField = value;
            }
        }

        [DataMember]
        public PROBLEM_ROLE_PPG_PCH PROBLEM_ROLE
        {
            get
            {
                return PROBLEM_ROLEField;
            }
            set
            {
                PROBLEM_ROLEField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PROBLEM_ROLE_PPG_PCH", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    public class PROBLEM_ROLE_PPG_PCH : global::WelriFen.DataTypes.AbstractGroup
    {

        private ROL ROLField;

        private VAR[] VARField;

        [DataMember]
        public ROL ROL
        {
            get
            {
                return ROLField;
            }
            set
            {
                ROLField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PROBLEM_OBSERVATION_PPG_PCH", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_OBSERVATION_PPG_PCH : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBX OBXField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBX OBX
        {
            get
            {
                return OBXField;
            }
            set
            {
                OBXField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "GOAL_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private GOAL_ROLE_PPG_PCJ GOAL_ROLEField;

        private GOL GOLField;

        private NTE[] NTEField;

        private VAR[] VARField;

        [DataMember]
        public GOAL_ROLE_PPG_PCJ GOAL_ROLE
        {
            get
            {
                return GOAL_ROLEField;
            }
            set
            {
                GOAL_ROLEField = value;
            }
        }

        [DataMember]
        public GOL GOL
        {
            get
            {
                return GOLField;
            }
            set
            {
                GOLField = value;
            }
        }

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "GOAL_ROLE_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_ROLE_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private ROL ROLField;

        private VAR[] VARField;

        [DataMember]
        public ROL ROL
        {
            get
            {
                return ROLField;
            }
            set
            {
                ROLField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "GOAL_OBSERVATION_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    public class GOAL_OBSERVATION_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBX OBXField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBX OBX
        {
            get
            {
                return OBXField;
            }
            set
            {
                OBXField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ORDER_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    public class ORDER_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private ORC ORCField;

        private ORDER_DETAIL_PPG_PCJ ORDER_DETAILField;

        [DataMember]
        public ORC ORC
        {
            get
            {
                return ORCField;
            }
            set
            {
                ORCField = value;
            }
        }

        [DataMember]
        public ORDER_DETAIL_PPG_PCJ ORDER_DETAIL
        {
            get
            {
                return ORDER_DETAILField;
            }
            set
            {
                ORDER_DETAILField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "ORDER_DETAIL_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBR OBRField;

        private ORDER_OBSERVATION_PPG_PCJ ORDER_OBSERVATIONField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBR OBR
        {
            get
            {
                return OBRField;
            }
            set
            {
                OBRField = value;
            }
        }

        [DataMember]
        public ORDER_OBSERVATION_PPG_PCJ ORDER_OBSERVATION
        {
            get
            {
                return ORDER_OBSERVATIONField;
            }
            set
            {
                ORDER_OBSERVATIONField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "ORDER_OBSERVATION_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ORDER_OBSERVATION_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBX OBXField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBX OBX
        {
            get
            {
                return OBXField;
            }
            set
            {
                OBXField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "PATHWAY_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private PATHWAY_ROLE_PPG_PCJ PATHWAY_ROLEField;

        private PTH PTHField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public PATHWAY_ROLE_PPG_PCJ PATHWAY_ROLE
        {
            get
            {
                return PATHWAY_ROLEField;
            }
            set
            {
                PATHWAY_ROLEField = value;
            }
        }

        [DataMember]
        public PTH PTH
        {
            get
            {
                return PTHField;
            }
            set
            {
                PTHField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "PATHWAY_ROLE_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATHWAY_ROLE_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private ROL ROLField;

        private VAR[] VARField;

        [DataMember]
        public ROL ROL
        {
            get
            {
                return ROLField;
            }
            set
            {
                ROLField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "PATIENT_VISIT_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATIENT_VISIT_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private PV1 PV1Field;

        private PV2 PV2Field;

        [DataMember]
        public PV1 PV1
        {
            get
            {
                return PV1Field;
            }
            set
            {
                PV1Field = value;
            }
        }

        [DataMember]
        public PV2 PV2
        {
            get
            {
                return PV2Field;
            }
            set
            {
                PV2Field = value;
            }
        }
    }

    [DataContract(Name = "PROBLEM_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PROBLEM_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private PRB PRBField;

        private PROBLEM_ROLE_PPG_PCJ PROBLEM_ROLEField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public PRB PRB
        {
            get
            {
                return PRBField;
            }
            set
            {
                PRBField = value;
            }
        }

        [DataMember]
        public PROBLEM_ROLE_PPG_PCJ PROBLEM_ROLE
        {
            get
            {
                return PROBLEM_ROLEField;
            }
            set
            {
                PROBLEM_ROLEField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "PROBLEM_ROLE_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PROBLEM_ROLE_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private ROL ROLField;

        private VAR[] VARField;

        [DataMember]
        public ROL ROL
        {
            get
            {
                return ROLField;
            }
            set
            {
                ROLField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "PROBLEM_OBSERVATION_PPG_PCJ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PROBLEM_OBSERVATION_PPG_PCJ : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBX OBXField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBX OBX
        {
            get
            {
                return OBXField;
            }
            set
            {
                OBXField = value;
            }
        }
    }

    [DataContract(Name = "GOAL_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class GOAL_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private GOAL_ROLE_PPP_PCB GOAL_ROLEField;

        private GOL GOLField;

        private NTE[] NTEField;

        private VAR[] VARField;

        [DataMember]
        public GOAL_ROLE_PPP_PCB GOAL_ROLE
        {
            get
            {
                return GOAL_ROLEField;
            }
            set
            {
                GOAL_ROLEField = value;
            }
        }

        [DataMember]
        public GOL GOL
        {
            get
            {
                return GOLField;
            }
            set
            {
                GOLField = value;
            }
        }

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [DataContract(Name = "GOAL_ROLE_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class GOAL_ROLE_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private ROL ROLField;

        private VAR[] VARField;

        [DataMember]
        public ROL ROL
        {
            get
            {
                return ROLField;
            }
            set
            {
                ROLField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "GOAL_OBSERVATION_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_OBSERVATION_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBX OBXField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBX OBX
        {
            get
            {
                return OBXField;
            }
            set
            {
                OBXField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "ORDER_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private ORC ORCField;

        private ORDER_DETAIL_PPP_PCB ORDER_DETAILField;

        [DataMember]
        public ORC ORC
        {
            get
            {
                return ORCField;
            }
            set
            {
                ORCField = value;
            }
        }

        [DataMember]
        public ORDER_DETAIL_PPP_PCB ORDER_DETAIL
        {
            get
            {
                return ORDER_DETAILField;
            }
            set
            {
                ORDER_DETAILField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "ORDER_DETAIL_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBR OBRField;

        private ORDER_OBSERVATION_PPP_PCB ORDER_OBSERVATIONField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBR OBR
        {
            get
            {
                return OBRField;
            }
            set
            {
                OBRField = value;
            }
        }

        [DataMember]
        public ORDER_OBSERVATION_PPP_PCB ORDER_OBSERVATION
        {
            get
            {
                return ORDER_OBSERVATIONField;
            }
            set
            {
                ORDER_OBSERVATIONField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "ORDER_OBSERVATION_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ORDER_OBSERVATION_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBX OBXField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBX OBX
        {
            get
            {
                return OBXField;
            }
            set
            {
                OBXField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "PATHWAY_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATHWAY_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private PATHWAY_ROLE_PPP_PCB PATHWAY_ROLEField;

        private PTH PTHField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public PATHWAY_ROLE_PPP_PCB PATHWAY_ROLE
        {
            get
            {
                return PATHWAY_ROLEField;
            }
            set
            {
                PATHWAY_ROLEField = value;
            }
        }

        [DataMember]
        public PTH PTH
        {
            get
            {
                return PTHField;
            }
            set
            {
                PTHField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PATHWAY_ROLE_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    public class PATHWAY_ROLE_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private ROL ROLField;

        private VAR[] VARField;

        [DataMember]
        public ROL ROL
        {
            get
            {
                return ROLField;
            }
            set
            {
                ROLField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "PATIENT_VISIT_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATIENT_VISIT_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private PV1 PV1Field;

        private PV2 PV2Field;

        [DataMember]
        public PV1 PV1
        {
            get
            {
                return PV1Field;
            }
            set
            {
                PV1Field = value;
            }
        }

        [DataMember]
        public PV2 PV2
        {
            get
            {
                return PV2Field;
            }
            set
            {
                PV2Field = value;
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "PROBLEM_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private PRB PRBField;

        private PROBLEM_ROLE_PPP_PCB PROBLEM_ROLEField;

        private VAR[] VARField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public PRB PRB
        {
            get
            {
                return PRBField;
            }
            set
            {
                PRBField = value;
            }
        }

        [DataMember]
        public PROBLEM_ROLE_PPP_PCB PROBLEM_ROLE
        {
            get
            {
                return PROBLEM_ROLEField;
            }
            set
            {
                PROBLEM_ROLEField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DataContract(Name = "PROBLEM_ROLE_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PROBLEM_ROLE_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private ROL ROLField;

        private VAR[] VARField;

        [DataMember]
        public ROL ROL
        {
            get
            {
                return ROLField;
            }
            set
            {
                ROLField = value;
            }
        }

        [DataMember]
        public VAR[] VAR
        {
            get
            {
                return VARField;
            }
            set
            {
                VARField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [DataContract(Name = "PROBLEM_OBSERVATION_PPP_PCB", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PROBLEM_OBSERVATION_PPP_PCB : global::WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] NTEField;

        private OBX OBXField;

        [DataMember]
        public NTE[] NTE
        {
            get
            {
                return NTEField;
            }
            set
            {
                NTEField = value;
            }
        }

        [DataMember]
        public OBX OBX
        {
            get
            {
                return OBXField;
            }
            set
            {
                OBXField = value;
            }
        }
    }
}
