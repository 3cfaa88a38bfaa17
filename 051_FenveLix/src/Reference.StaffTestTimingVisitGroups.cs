namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STAFF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STAFF : WelriFen.DataTypes.AbstractGroup {
        
        private AFF[] AFFField;
        
        private CER[] CERField;
        
        private DSC DSCField;
        
        private EDU[] EDUField;
        
        private LAN[] LANField;
        
        private NK1[] NK1Field;
        
        private ORG[] ORGField;
        
        private PRA[] PRAField;
        
        private ROL[] ROLField;
        
        private STF STFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AFF[] AFF {
            get {
                return this.AFFField;
            }
            set {
                this.AFFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CER[] CER {
            get {
                return this.CERField;
            }
            set {
                this.CERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EDU[] EDU {
            get {
                return this.EDUField;
            }
            set {
                this.EDUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LAN[] LAN {
            get {
                return this.LANField;
            }
            set {
                this.LANField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORG[] ORG {
            get {
                return this.ORGField;
            }
            set {
                this.ORGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRA[] PRA {
            get {
                return this.PRAField;
            }
            set {
                this.PRAField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STF STF {
            get {
                return this.STFField;
            }
            set {
                this.STFField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEST_CONFIGURATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TEST_CONFIGURATION : WelriFen.DataTypes.AbstractGroup {
        
        private SPM SPMField;
        
        private TCC[] TCCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCC[] TCC {
            get {
                return this.TCCField;
            }
            set {
                this.TCCField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_QTY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_QTY : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT : WelriFen.DataTypes.AbstractGroup {
        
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
}
