using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using WelriFen.DataTypes;
using System.Xml.Schema;

namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_BAR_P05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class INSURANCE_BAR_P05 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3[] IN3Field;
        
        private ROL[] ROLField;

		[DataMemberAttribute()]		        
		public IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public IN3[] IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_BAR_P05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class VISIT_BAR_P05 : WelriFen.DataTypes.AbstractGroup {
        
        private ABS ABSField;
        
        private ACC ACCField;
        
        private AL1[] AL1Field;
        
        private BLC[] BLCField;
        
        private DB1[] DB1Field;
        
        private DG1[] DG1Field;
        
        private DRG DRGField;
        
        private GT1[] GT1Field;
        
        private INSURANCE_BAR_P05[] INSURANCEField;
        
        private NK1[] NK1Field;
        
        private OBX[] OBXField;
        
        private PROCEDURE_BAR_P05[] PROCEDUREField;
        
        private PRT[] PRTField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        private RMI RMIField;
        
        private ROL[] ROLField;
        
        private UB1 UB1Field;
        
        private UB2 UB2Field;

		[DataMemberAttribute()]		        
		public ABS ABS {
            get {
                return this.ABSField;
            }
            set {
                this.ABSField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public BLC[] BLC {
            get {
                return this.BLCField;
            }
            set {
                this.BLCField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public DB1[] DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public INSURANCE_BAR_P05[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PROCEDURE_BAR_P05[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public RMI RMI {
            get {
                return this.RMIField;
            }
            set {
                this.RMIField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public UB1 UB1 {
            get {
                return this.UB1Field;
            }
            set {
                this.UB1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public UB2 UB2 {
            get {
                return this.UB2Field;
            }
            set {
                this.UB2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_BAR_P05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PROCEDURE_BAR_P05 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;

		[DataMemberAttribute()]		        
		public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_BAR_P06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PATIENT_BAR_P06 : WelriFen.DataTypes.AbstractGroup {
        
        private PID PIDField;
        
        private PV1 PV1Field;

		[DataMemberAttribute()]		        
		public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_BAR_P10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PROCEDURE_BAR_P10 : WelriFen.DataTypes.AbstractGroup {
        
        private GP2 GP2Field;
        
        private PR1 PR1Field;

		[DataMemberAttribute()]		        
		public GP2 GP2 {
            get {
                return this.GP2Field;
            }
            set {
                this.GP2Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_BAR_P12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PROCEDURE_BAR_P12 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private PRT[] PRTField;
        
        private ROL[] ROLField;

		[DataMemberAttribute()]		        
		public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ORDER_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
        
        private BPO BPOField;
        
        private NTE[] NTEField;
        
        private ORC ORCField;
        
        private PRODUCT_BPS_O29[] PRODUCTField;
        
        private PRT[] PRTField;
        
        private TIMING_BPS_O29[] TIMINGField;

		[DataMemberAttribute()]		        
		public BPO BPO {
            get {
                return this.BPOField;
            }
            set {
                this.BPOField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PRODUCT_BPS_O29[] PRODUCT {
            get {
                return this.PRODUCTField;
            }
            set {
                this.PRODUCTField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public TIMING_BPS_O29[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PRODUCT_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
        
        private BPX BPXField;
        
        private NTE[] NTEField;

		[DataMemberAttribute()]		        
		public BPX BPX {
            get {
                return this.BPXField;
            }
            set {
                this.BPXField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class TIMING_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

		[DataMemberAttribute()]		        
		public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PATIENT_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_BPS_O29[] PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PRT[] PRTField;

		[DataMemberAttribute()]		        
		public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PATIENT_VISIT_BPS_O29[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PATIENT_VISIT_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;

		[DataMemberAttribute()]		        
		public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class RESPONSE_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
        
        private PATIENT_BRP_O30[] PATIENTField;

		[DataMemberAttribute()]		        
		public PATIENT_BRP_O30[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PATIENT_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_BRP_O30[] ORDERField;
        
        private PID PIDField;

		[DataMemberAttribute()]		        
		public ORDER_BRP_O30[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ORDER_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
        
        private BPO BPOField;
        
        private BPX[] BPXField;
        
        private ORC ORCField;
        
        private TIMING_BRP_O30[] TIMINGField;

		[DataMemberAttribute()]		        
		public BPO BPO {
            get {
                return this.BPOField;
            }
            set {
                this.BPOField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public BPX[] BPX {
            get {
                return this.BPXField;
            }
            set {
                this.BPXField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public TIMING_BRP_O30[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class TIMING_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

		[DataMemberAttribute()]		        
		public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_BRT_O32", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class RESPONSE_BRT_O32 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private ORDER_BRT_O32[] ORDERField;
        
        private PID PIDField;

		[DataMemberAttribute()]		        
		public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ORDER_BRT_O32[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_BRT_O32", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ORDER_BRT_O32 : WelriFen.DataTypes.AbstractGroup {
        
        private BPO BPOField;
        
        private BTX[] BTXField;
        
        private ORC ORCField;
        
        private TIMING_BRT_O32[] TIMINGField;

		[DataMemberAttribute()]		        
		public BPO BPO {
            get {
                return this.BPOField;
            }
            set {
                this.BPOField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public BTX[] BTX {
            get {
                return this.BTXField;
            }
            set {
                this.BTXField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public TIMING_BRT_O32[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_BRT_O32", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class TIMING_BRT_O32 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

		[DataMemberAttribute()]		        
		public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ORDER_BTS_O31 : WelriFen.DataTypes.AbstractGroup {
        
        private BPO BPOField;
        
        private NTE[] NTEField;
        
        private ORC ORCField;
        
        private PRODUCT_STATUS_BTS_O31[] PRODUCT_STATUSField;
        
        private PRT[] PRTField;
        
        private TIMING_BTS_O31[] TIMINGField;

		[DataMemberAttribute()]		        
		public BPO BPO {
            get {
                return this.BPOField;
            }
            set {
                this.BPOField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PRODUCT_STATUS_BTS_O31[] PRODUCT_STATUS {
            get {
                return this.PRODUCT_STATUSField;
            }
            set {
                this.PRODUCT_STATUSField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public TIMING_BTS_O31[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_STATUS_BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PRODUCT_STATUS_BTS_O31 : WelriFen.DataTypes.AbstractGroup {
        
        private BTX BTXField;
        
        private NTE[] NTEField;

		[DataMemberAttribute()]		        
		public BTX BTX {
            get {
                return this.BTXField;
            }
            set {
                this.BTXField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class TIMING_BTS_O31 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

		[DataMemberAttribute()]		        
		public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PATIENT_BTS_O31 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_BTS_O31[] PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PRT[] PRTField;

		[DataMemberAttribute()]		        
		public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PATIENT_VISIT_BTS_O31[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
		[DataMemberAttribute()]		        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class PATIENT_VISIT_BTS_O31 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;

		[DataMemberAttribute()]		        
		public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="APPOINTMENT_HISTORY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class APPOINTMENT_HISTORY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private RESOURCES_CCI_I22[] RESOURCESField;
        
        private SCH SCHField;

		[DataMemberAttribute()]		        
		public RESOURCES_CCI_I22[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
		[DataMemberAttribute()]		        
		public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
}
