namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRD_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRD_O02 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRD_O14", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRD_O14 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RRD_O14[] ORDERField;
        
        private PATIENT_RRD_O14[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RRD_O14[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RRD_O14[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RRD_O14", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RRD_O14 : WelriFen.DataTypes.AbstractGroup {
        
        private DISPENSE_RRD_O14[] DISPENSEField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DISPENSE_RRD_O14[] DISPENSE {
            get {
                return this.DISPENSEField;
            }
            set {
                this.DISPENSEField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DISPENSE_RRD_O14", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DISPENSE_RRD_O14 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RRD_O14", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RRD_O14 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRE_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRE_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RRE_O01[] ORDERField;
        
        private PATIENT_RRE_O01[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RRE_O01[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RRE_O01[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RRE_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RRE_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private ENCODING_RRE_O01[] ENCODINGField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RRE_O01[] ENCODING {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RRE_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ENCODING_RRE_O01 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RRE_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RRE_O01 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRE_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRE_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RRE_O02[] ORDERField;
        
        private PATIENT_RRE_O02 PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RRE_O02[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RRE_O02 PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RRE_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RRE_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ENCODING_RRE_O02 ENCODINGField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RRE_O02 ENCODING {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RRE_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ENCODING_RRE_O02 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RRE_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RRE_O02 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRE_O12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRE_O12 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RRE_O12[] ORDERField;
        
        private PATIENT_RRE_O12[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RRE_O12[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RRE_O12[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RRE_O12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RRE_O12 : WelriFen.DataTypes.AbstractGroup {
        
        private ENCODING_RRE_O12[] ENCODINGField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RRE_O12[] ENCODING {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RRE_O12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ENCODING_RRE_O12 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RRE_O12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RRE_O12 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRG_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRG_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RRG_O02[] ORDERField;
        
        private PATIENT_RRG_O02[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RRG_O02[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RRG_O02[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RRG_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RRG_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private GIVE_RRG_O02[] GIVEField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GIVE_RRG_O02[] GIVE {
            get {
                return this.GIVEField;
            }
            set {
                this.GIVEField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GIVE_RRG_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GIVE_RRG_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private RXC[] RXCField;
        
        private RXG RXGField;
        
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
        public RXG RXG {
            get {
                return this.RXGField;
            }
            set {
                this.RXGField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RRG_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RRG_O02 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRG_O16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRG_O16 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RRG_O16[] ORDERField;
        
        private PATIENT_RRG_O16[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RRG_O16[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RRG_O16[] PATIENT {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RRG_O16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RRG_O16 : WelriFen.DataTypes.AbstractGroup {
        
        private GIVE_RRG_O16[] GIVEField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GIVE_RRG_O16[] GIVE {
            get {
                return this.GIVEField;
            }
            set {
                this.GIVEField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GIVE_RRG_O16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GIVE_RRG_O16 : WelriFen.DataTypes.AbstractGroup {
        
        private RXC[] RXCField;
        
        private RXG RXGField;
        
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
        public RXG RXG {
            get {
                return this.RXGField;
            }
            set {
                this.RXGField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RRG_O16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RRG_O16 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_RRI_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUTHORIZATION_RRI_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private AUT AUTField;
        
        private CTD[] CTDField;
        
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
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_CONTACT_RRI_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUTHORIZATION_CONTACT_RRI_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private AUT AUTField;
        
        private CTD[] CTDField;
        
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
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_CONTACT2_RRI_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUTHORIZATION_CONTACT2_RRI_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private AUT AUTField;
        
        private CTD[] CTDField;
        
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
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_RRI_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_RRI_I12 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_RRI_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_RRI_I12 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_RRI_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROCEDURE_RRI_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private AUTHORIZATION_RRI_I12[] AUTHORIZATIONField;
        
        private AUTHORIZATION_CONTACT_RRI_I12[] AUTHORIZATION_CONTACTField;
        
        private AUTHORIZATION_CONTACT2_RRI_I12[] AUTHORIZATION_CONTACT2Field;
        
        private PR1 PR1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_RRI_I12[] AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_CONTACT_RRI_I12[] AUTHORIZATION_CONTACT {
            get {
                return this.AUTHORIZATION_CONTACTField;
            }
            set {
                this.AUTHORIZATION_CONTACTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_CONTACT2_RRI_I12[] AUTHORIZATION_CONTACT2 {
            get {
                return this.AUTHORIZATION_CONTACT2Field;
            }
            set {
                this.AUTHORIZATION_CONTACT2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
    }
}
