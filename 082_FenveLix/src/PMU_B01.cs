namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PMU_B01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PMU_B01 : WelriFen.DataTypes.AbstractMessage {
        
        private AFF[] AFFField;
        
        private CER[] CERField;
        
        private EDU[] EDUField;
        
        private EVN EVNField;
        
        private LAN[] LANField;
        
        private NK1[] NK1Field;
        
        private ORG[] ORGField;
        
        private PRA[] PRAField;
        
        private ROL[] ROLField;
        
        private SFT[] SFTField;
        
        private STF STFField;
        
        private UAC UACField;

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
        public EDU[] EDU {
            get {
                return this.EDUField;
            }
            set {
                this.EDUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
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
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
