namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_STAFF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_STAFF : WelriFen.DataTypes.AbstractGroup {
        
        private AFF[] AFFField;
        
        private CER[] CERField;
        
        private EDU[] EDUField;
        
        private LAN[] LANField;
        
        private MFE MFEField;
        
        private NTE[] NTEField;
        
        private ORG[] ORGField;
        
        private PRA[] PRAField;
        
        private STF STFField;
        
        [DataMemberAttribute()]
        public AFF[] AFF {
            get {
                return this.AFFField;
            }
            set {
                this.AFFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CER[] CER {
            get {
                return this.CERField;
            }
            set {
                this.CERField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EDU[] EDU {
            get {
                return this.EDUField;
            }
            set {
                this.EDUField = value;
            }
        }
        
        [DataMemberAttribute()]
        public LAN[] LAN {
            get {
                return this.LANField;
            }
            set {
                this.LANField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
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
        public ORG[] ORG {
            get {
                return this.ORGField;
            }
            set {
                this.ORGField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PRA[] PRA {
            get {
                return this.PRAField;
            }
            set {
                this.PRAField = value;
            }
        }
        
        [DataMemberAttribute()]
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
