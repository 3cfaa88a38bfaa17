namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FINANCIAL_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_ORDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FINANCIAL_ORDER : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_TIMING_QUANTITY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FINANCIAL_TIMING_QUANTITY : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GOAL : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE[] GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE[] GOAL_ROLE {
            get {
                return this.GOAL_ROLEField;
            }
            set {
                this.GOAL_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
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
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GOAL_ROLE : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_OBSERVATION[] GOAL_OBSERVATIONField;
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_OBSERVATION[] GOAL_OBSERVATION {
            get {
                return this.GOAL_OBSERVATIONField;
            }
            set {
                this.GOAL_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GOAL_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private ORDER[] ORDERField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GUARANTOR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GUARANTOR : WelriFen.DataTypes.AbstractGroup {
        
        private GT1 GT1Field;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INVOICE_PROCESSING", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class INVOICE_PROCESSING : WelriFen.DataTypes.AbstractGroup {
        
        private IPR IPRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IPR IPR {
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INVOICE_PROCESSING_RESULTS_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class INVOICE_PROCESSING_RESULTS_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IPR IPRField;
        
        private IVC IVCField;
        
        private NTE[] NTEField;
        
        private PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTIONField;
        
        private PYE PYEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IPR IPR {
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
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
        public PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTION {
            get {
                return this.PRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.PRODUCT_SERVICE_SECTIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PYE PYE {
            get {
                return this.PYEField;
            }
            set {
                this.PYEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_SECTION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRODUCT_SERVICE_SECTION : WelriFen.DataTypes.AbstractGroup {
        
        private PRODUCT_SERVICE_GROUP[] PRODUCT_SERVICE_GROUPField;
        
        private PSS PSSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUCT_SERVICE_GROUP[] PRODUCT_SERVICE_GROUP {
            get {
                return this.PRODUCT_SERVICE_GROUPField;
            }
            set {
                this.PRODUCT_SERVICE_GROUPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSS PSS {
            get {
                return this.PSSField;
            }
            set {
                this.PSSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_GROUP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRODUCT_SERVICE_GROUP : WelriFen.DataTypes.AbstractGroup {
        
        private INVOICE_PROCESSING[] INVOICE_PROCESSINGField;
        
        private LOC[] LOCField;
        
        private PATIENT_INFO[] PATIENT_INFOField;
        
        private PROCEDURE[] PROCEDUREField;
        
        private PRODUCT_SERVICE_LINE_ITEM[] PRODUCT_SERVICE_LINE_ITEMField;
        
        private BRANEREX BRANEREXField;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INVOICE_PROCESSING[] INVOICE_PROCESSING {
            get {
                return this.INVOICE_PROCESSINGField;
            }
            set {
                this.INVOICE_PROCESSINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC[] LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_INFO[] PATIENT_INFO {
            get {
                return this.PATIENT_INFOField;
            }
            set {
                this.PATIENT_INFOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROCEDURE[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUCT_SERVICE_LINE_ITEM[] PRODUCT_SERVICE_LINE_ITEM {
            get {
                return this.PRODUCT_SERVICE_LINE_ITEMField;
            }
            set {
                this.PRODUCT_SERVICE_LINE_ITEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRANEREX BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PATIENT_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private ACC[] ACCField;
        
        private DIAGNOSIS[] DIAGNOSISField;
        
        private INSURANCE[] INSURANCEField;
        
        private OBX[] OBXField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC[] ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DIAGNOSIS[] DIAGNOSIS {
            get {
                return this.DIAGNOSISField;
            }
            set {
                this.DIAGNOSISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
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
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PROCEDURE : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_LINE_ITEM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRODUCT_SERVICE_LINE_ITEM : WelriFen.DataTypes.AbstractGroup {
        
        private ADJ[] ADJField;
        
        private AUT AUTField;
        
        private LOC[] LOCField;
        
        private NTE[] NTEField;
        
        private PSL PSLField;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJ[] ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC[] LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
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
        public PSL PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MATERIAL_ITEM_RECORD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MATERIAL_ITEM_RECORD : WelriFen.DataTypes.AbstractGroup {
        
        private ITM ITMField;
        
        private MATERIAL_LOCATION[] MATERIAL_LOCATIONField;
        
        private MFE MFEField;
        
        private NTE[] NTEField;
        
        private PURCHASING_VENDOR[] PURCHASING_VENDORField;
        
        private STERILIZATION[] STERILIZATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ITM ITM {
            get {
                return this.ITMField;
            }
            set {
                this.ITMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MATERIAL_LOCATION[] MATERIAL_LOCATION {
            get {
                return this.MATERIAL_LOCATIONField;
            }
            set {
                this.MATERIAL_LOCATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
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
        public PURCHASING_VENDOR[] PURCHASING_VENDOR {
            get {
                return this.PURCHASING_VENDORField;
            }
            set {
                this.PURCHASING_VENDORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STERILIZATION[] STERILIZATION {
            get {
                return this.STERILIZATIONField;
            }
            set {
                this.STERILIZATIONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MATERIAL_LOCATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MATERIAL_LOCATION : WelriFen.DataTypes.AbstractGroup {
        
        private ILT[] ILTField;
        
        private IVT IVTField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ILT[] ILT {
            get {
                return this.ILTField;
            }
            set {
                this.ILTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVT IVT {
            get {
                return this.IVTField;
            }
            set {
                this.IVTField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PURCHASING_VENDOR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PURCHASING_VENDOR : WelriFen.DataTypes.AbstractGroup {
        
        private PACKAGING[] PACKAGINGField;
        
        private VND VNDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGING[] PACKAGING {
            get {
                return this.PACKAGINGField;
            }
            set {
                this.PACKAGINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VND VND {
            get {
                return this.VNDField;
            }
            set {
                this.VNDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGING", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PACKAGING : WelriFen.DataTypes.AbstractGroup {
        
        private PCE[] PCEField;
        
        private PKG PKGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PCE[] PCE {
            get {
                return this.PCEField;
            }
            set {
                this.PCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PKG PKG {
            get {
                return this.PKGField;
            }
            set {
                this.PKGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STERILIZATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class STERILIZATION : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private STZ STZField;
        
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
        public STZ STZ {
            get {
                return this.STZField;
            }
            set {
                this.STZField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ADMINISTRATION_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MEDICATION_ADMINISTRATION_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private RXA[] RXAField;
        
        private RXR RXRField;
        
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
        public RXA[] RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ENCODING_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MEDICATION_ENCODING_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private RXC[] RXCField;
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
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
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_HISTORY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MEDICATION_HISTORY : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private MEDICATION_ADMINISTRATION_DETAIL[] MEDICATION_ADMINISTRATION_DETAILField;
        
        private MEDICATION_ENCODING_DETAIL MEDICATION_ENCODING_DETAILField;
        
        private MEDICATION_ORDER_DETAIL MEDICATION_ORDER_DETAILField;
        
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
        public MEDICATION_ADMINISTRATION_DETAIL[] MEDICATION_ADMINISTRATION_DETAIL {
            get {
                return this.MEDICATION_ADMINISTRATION_DETAILField;
            }
            set {
                this.MEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ENCODING_DETAIL MEDICATION_ENCODING_DETAIL {
            get {
                return this.MEDICATION_ENCODING_DETAILField;
            }
            set {
                this.MEDICATION_ENCODING_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ORDER_DETAIL MEDICATION_ORDER_DETAIL {
            get {
                return this.MEDICATION_ORDER_DETAILField;
            }
            set {
                this.MEDICATION_ORDER_DETAILField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ORDER_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MEDICATION_ORDER_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private RXC[] RXCField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;
        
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
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MERGE_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MERGE_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private MRG MRGField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
}
