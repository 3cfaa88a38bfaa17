namespace FenveLix {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="RESPONSE_ORP_O10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORP_O10 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORP_O10[] ORDERField;
        
        private PATIENT_ORP_O10[] PATIENTField;

        [DataMember()]
        public ORDER_ORP_O10[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORP_O10[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ORDER_ORP_O10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORP_O10 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private ORDER_DETAIL_ORP_O10[] ORDER_DETAILField;

        [DataMember()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public ORDER_DETAIL_ORP_O10[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ORDER_DETAIL_ORP_O10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_ORP_O10 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [DataMember()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
        
        [DataMember()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_ORP_O10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORP_O10 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="RESPONSE_ORR_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORR_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORR_O02[] ORDERField;
        
        private PATIENT_ORR_O02[] PATIENTField;

        [DataMember()]
        public ORDER_ORR_O02[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORR_O02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ORDER_ORR_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORR_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private ODS ODSField;
        
        private ODT ODTField;
        
        private ORC ORCField;
        
        private RQ1 RQ1Field;
        
        private RQD RQDField;
        
        private RXO RXOField;

        [DataMember()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [DataMember()]
        public ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        [DataMember()]
        public ODT ODT {
            get {
                return this.ODTField;
            }
            set {
                this.ODTField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public RQ1 RQ1 {
            get {
                return this.RQ1Field;
            }
            set {
                this.RQ1Field = value;
            }
        }
        
        [DataMember()]
        public RQD RQD {
            get {
                return this.RQDField;
            }
            set {
                this.RQDField = value;
            }
        }
        
        [DataMember()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_ORR_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORR_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="RESPONSE_ORS_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORS_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORS_O02[] ORDERField;
        
        private PATIENT_ORS_O02[] PATIENTField;

        [DataMember()]
        public ORDER_ORS_O02[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORS_O02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ORDER_ORS_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORS_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private ORC ORCField;
        
        private RQD RQDField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public RQD RQD {
            get {
                return this.RQDField;
            }
            set {
                this.RQDField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_ORS_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORS_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="RESPONSE_ORS_O06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORS_O06 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORS_O06[] ORDERField;
        
        private PATIENT_ORS_O06[] PATIENTField;

        [DataMember()]
        public ORDER_ORS_O06[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORS_O06[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ORDER_ORS_O06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORS_O06 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private ORC ORCField;
        
        private RQ1 RQ1Field;
        
        private RQD RQDField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public RQ1 RQ1 {
            get {
                return this.RQ1Field;
            }
            set {
                this.RQ1Field = value;
            }
        }
        
        [DataMember()]
        public RQD RQD {
            get {
                return this.RQDField;
            }
            set {
                this.RQDField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_ORS_O06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORS_O06 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="RSPONSE_ORS_O06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RSPONSE_ORS_O06 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORS_O06[] ORDERField;
        
        private PATIENT_ORS_O06[] PATIENTField;

        [DataMember()]
        public ORDER_ORS_O06[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORS_O06[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_RESULT_ORU_R01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_RESULT_ORU_R01 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_OBSERVATION_ORU_R01[] ORDER_OBSERVATIONField;
        
        private PATIENT_ORU_R01[] PATIENTField;

        [DataMember()]
        public ORDER_OBSERVATION_ORU_R01[] ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORU_R01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ORDER_OBSERVATION_ORU_R01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OBSERVATION_ORU_R01 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private OBSERVATION_ORU_R01[] OBSERVATIONField;
        
        private ORC ORCField;

        [DataMember()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [DataMember()]
        public OBSERVATION_ORU_R01[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="OBSERVATION_ORU_R01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_ORU_R01 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_ORU_R01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORU_R01 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private VISIT_ORU_R01[] VISITField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [DataMember()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [DataMember()]
        public VISIT_ORU_R01[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="VISIT_ORU_R01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_ORU_R01 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;

        [DataMember()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [DataMember()]
        public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="RESPONSE_ORU_R01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORU_R01 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_OBSERVATION_ORU_R01[] ORDER_OBSERVATIONField;
        
        private PATIENT_ORU_R01[] PATIENTField;

        [DataMember()]
        public ORDER_OBSERVATION_ORU_R01[] ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORU_R01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="OBSERVATION_ORU_R30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_ORU_R30 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private PRT[] PRTField;

        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_OBSERVATION_ORU_R30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_OBSERVATION_ORU_R30 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX OBXField;
        
        private PRT[] PRTField;

        [DataMember()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TIMING_QTY_ORU_R30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_QTY_ORU_R30 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

        [DataMember()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [DataMember()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="VISIT_ORU_R30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_ORU_R30 : WelriFen.DataTypes.AbstractGroup {
        
        private PRT[] PRTField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;

        [DataMember()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [DataMember()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [DataMember()]
        public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="RESPONSE_ORX_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORX_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORX_O43[] ORDERField;
        
        private PATIENT_ORX_O43[] PATIENTField;

        [DataMember()]
        public ORDER_ORX_O43[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMember()]
        public PATIENT_ORX_O43[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ORDER_ORX_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORX_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private TXA TXAField;

        [DataMember()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [DataMember()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [DataMember()]
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="PATIENT_ORX_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORX_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private NTE[] NTEField;
        
        private PID PIDField;
        
        private PRT[] PRTField;

        [DataMember()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMember()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
