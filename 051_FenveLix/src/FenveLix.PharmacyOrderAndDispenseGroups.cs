namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ENCODED ORDER MESSAGE]
    ///
    ///Also Message RDE_O11, Event Type O11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMPONENT_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class COMPONENT_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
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
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
    }
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ENCODED ORDER MESSAGE]
    ///
    ///Also Message RDE_O11, Event Type O11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PRT[] PRTField;
        
        private RXV RXVField;
        
        private TIMING_ENCODED_RDE_O11[] TIMING_ENCODEDField;
        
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXV RXV {
            get {
                return this.RXVField;
            }
            set {
                this.RXVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_ENCODED_RDE_O11[] TIMING_ENCODED {
            get {
                return this.TIMING_ENCODEDField;
            }
            set {
                this.TIMING_ENCODEDField = value;
            }
        }
    }

    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ENCODED ORDER MESSAGE]
    ///
    ///Also Message RDE_O11, Event Type O11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_ENCODED_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_ENCODED_RDE_O11 : WelriFen.DataTypes.AbstractGroup {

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
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ENCODED ORDER MESSAGE]
    ///
    ///Also Message RDE_O11, Event Type O11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ENCODED ORDER MESSAGE]
    ///
    ///Also Message RDE_O11, Event Type O11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private ARV[] ARVField;

        private GT1 GT1Field;
        
        private INSURANCE_RDE_O11[] INSURANCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_RDE_O11[] PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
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
        public GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_RDE_O11[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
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
        public PATIENT_VISIT_RDE_O11[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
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
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ENCODED ORDER MESSAGE]
    ///
    ///Also Message RDE_O11, Event Type O11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class INSURANCE_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }

    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ENCODED ORDER MESSAGE]
    ///
    ///Also Message RDE_O11, Event Type O11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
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

    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ORDER MESSAGE]
    ///
    ///Also Message RDO_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RDO_O01[] ORDER_DETAILField;
        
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
        public ORDER_DETAIL_RDO_O01[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ORDER MESSAGE]
    ///
    ///Also Message RDO_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private COMPONENT_RDO_O01[] COMPONENTField;

        private NTE[] NTEField;
        
        private OBSERVATION_RDO_O01[] OBSERVATIONField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMPONENT_RDO_O01[] COMPONENT {
            get {
                return this.COMPONENTField;
            }
            set {
                this.COMPONENTField = value;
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
        public OBSERVATION_RDO_O01[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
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

    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ORDER MESSAGE]
    ///
    ///Also Message RDO_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMPONENT_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class COMPONENT_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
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
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
    }
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ORDER MESSAGE]
    ///
    ///Also Message RDO_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        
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

    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ORDER MESSAGE]
    ///
    ///Also Message RDO_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private INSURANCE_RDO_O01[] INSURANCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_RDO_O01 PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_RDO_O01[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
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
        public PATIENT_VISIT_RDO_O01 PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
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
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ORDER MESSAGE]
    ///
    ///Also Message RDO_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class INSURANCE_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    /// <summary>
    ///  Stocks, sorts, and administers medications for patient use [PHARMACY/TREATMENT ORDER MESSAGE]
    ///
    ///Also Message RDO_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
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

    /// <summary>
    ///  General definition information required by a pharmacy system to build an order. Order and dispense defini
    /// tions must be available. Encodings are optional.
    ///
    ///Also Message RDR_RDR, Event Type RDR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DEFINITION_RDR_RDR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DEFINITION_RDR_RDR : WelriFen.DataTypes.AbstractGroup {

        private ORDER_RDR_RDR[] ORDERField;
        
        private PATIENT_RDR_RDR[] PATIENTField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RDR_RDR[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RDR_RDR[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
    }
    
    /// <summary>
    ///  General definition information required by a pharmacy system to build an order. Order and dispense defini
    /// tions must be available. Encodings are optional.
    ///
    ///Also Message RDR_RDR, Event Type RDR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RDR_RDR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RDR_RDR : WelriFen.DataTypes.AbstractGroup {
        
        private DISPENSE_RDR_RDR[] DISPENSEField;
        
        private ENCODING_RDR_RDR[] ENCODINGField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DISPENSE_RDR_RDR[] DISPENSE {
            get {
                return this.DISPENSEField;
            }
            set {
                this.DISPENSEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RDR_RDR[] ENCODING {
            get {
                return this.ENCODINGField;
            }
            set {
                this.ENCODINGField = value;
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
    
    /// <summary>
    ///  General definition information required by a pharmacy system to build an order. Order and dispense defini
    /// tions must be available. Encodings are optional.
    ///
    ///Also Message RDR_RDR, Event Type RDR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DISPENSE_RDR_RDR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DISPENSE_RDR_RDR : WelriFen.DataTypes.AbstractGroup {
        
        private RXC[] RXCField;
        
        private RXD RXDField;
        
        private RXR[] RXRField;
        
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
        public RXD RXD {
            get {
                return this.RXDField;
            }
            set {
                this.RXDField = value;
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
    
    /// <summary>
    ///  General definition information required by a pharmacy system to build an order. Order and dispense defini
    /// tions must be available. Encodings are optional.
    ///
    ///Also Message RDR_RDR, Event Type RDR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RDR_RDR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ENCODING_RDR_RDR : WelriFen.DataTypes.AbstractGroup {
        
        private RXC[] RXCField;

        private RXE RXEField;
        
        private RXR[] RXRField;
        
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
    
    /// <summary>
    ///  General definition information required by a pharmacy system to build an order. Order and dispense defini
    /// tions must be available. Encodings are optional.
    ///
    ///Also Message RDR_RDR, Event Type RDR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RDR_RDR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RDR_RDR : WelriFen.DataTypes.AbstractGroup {
        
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
    
    /// <summary>
    ///  Provides detailed component information regarding the infusion of a pharmacy component [PHARMACY/TREATME
    /// NT SYSTEM OBSERVATION DELIMITED MESSAGE]
    ///
    ///Also Message RDS_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RDS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RDS_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private ENCODING_RDS_O01[] ENCODINGField;
        
        private OBSERVATION_RDS_O01[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RDS_O01[] ORDER_DETAILField;
        
        private RXC[] RXCField;
        
        private RXD RXDField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RDS_O01[] ENCODING {
            get {
                return this.ENCODINGField;
            }
            set {
                this.ENCODINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RDS_O01[] OBSERVATION {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_RDS_O01[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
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
        public RXD RXD {
            get {
                return this.RXDField;
            }
            set {
                this.RXDField = value;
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

    /// <summary>
    ///  Provides detailed component information regarding the infusion of a pharmacy component [PHARMACY/TREATME
    /// NT SYSTEM OBSERVATION DELIMITED MESSAGE]
    ///
    ///Also Message RDS_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RDS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ENCODING_RDS_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private RXC[] RXCField;

        private RXE RXEField;
        
        private RXR[] RXRField;
        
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
    
    /// <summary>
    ///  Provides detailed component information regarding the infusion of a pharmacy component [PHARMACY/TREATME
    /// NT SYSTEM OBSERVATION DELIMITED MESSAGE]
    ///
    ///Also Message RDS_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_RDS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_RDS_O01 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    /// <summary>
    ///  Provides detailed component information regarding the infusion of a pharmacy component [PHARMACY/TREATME
    /// NT SYSTEM OBSERVATION DELIMITED MESSAGE]
    ///
    ///Also Message RDS_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RDS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_RDS_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_DETAIL_SUPPLEMENT_RDS_O01 ORDER_DETAIL_SUPPLEMENTField;
        
        private RXO RXOField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_SUPPLEMENT_RDS_O01 ORDER_DETAIL_SUPPLEMENT {
            get {
                return this.ORDER_DETAIL_SUPPLEMENTField;
            }
            set {
                this.ORDER_DETAIL_SUPPLEMENTField = value;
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
    }
    
    /// <summary>
    ///  Provides detailed component information regarding the infusion of a pharmacy component [PHARMACY/TREATME
    /// NT SYSTEM OBSERVATION DELIMITED MESSAGE]
    ///
    ///Also Message RDS_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_SUPPLEMENT_RDS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_SUPPLEMENT_RDS_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private COMPONENT_RDS_O01[] COMPONENTField;

        private NTE[] NTEField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMPONENT_RDS_O01[] COMPONENT {
            get {
                return this.COMPONENTField;
            }
            set {
                this.COMPONENTField = value;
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
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }

    /// <summary>
    ///  Provides detailed component information regarding the infusion of a pharmacy component [PHARMACY/TREATME
    /// NT SYSTEM OBSERVATION DELIMITED MESSAGE]
    ///
    ///Also Message RDS_O01, Event Type O01
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMPONENT_RDS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class COMPONENT_RDS_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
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
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
    }
}
