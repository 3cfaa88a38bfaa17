namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_STAFF_MFN_M02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_STAFF_MFN_M02 : WelriFen.DataTypes.AbstractGroup {
        
        private AFF[] AFFField;
        
        private CER[] CERField;
        
        private EDU[] EDUField;
        
        private LAN[] LANField;
        
        private MFE MFEField;
        
        private NTE[] NTEField;
        
        private ORG[] ORGField;
        
        private PRA[] PRAField;
        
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
        public STF STF {
            get {
                return this.STFField;
            }
            set {
                this.STFField = value;
            }
        }
    }
}
