namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STAFF_RSP_K25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class STAFF_RSP_K25 : WelriFen.DataTypes.AbstractGroup {
        
        private AFF[] AFFField;
        
        private CER[] CERField;
        
        private EDU[] EDUField;
        
        private LAN[] LANField;
        
        private NK1[] NK1Field;
        
        private ORG[] ORGField;
        
        private PRA[] PRAField;
        
        private PRT[] PRTField;
        
        private ROL[] ROLField;
        
        private STF STFField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AFF[] AFF {
            get {
                return this.AFFField;
            }
            set {
                this.AFFField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CER[] CER {
            get {
                return this.CERField;
            }
            set {
                this.CERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EDU[] EDU {
            get {
                return this.EDUField;
            }
            set {
                this.EDUField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LAN[] LAN {
            get {
                return this.LANField;
            }
            set {
                this.LANField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORG[] ORG {
            get {
                return this.ORGField;
            }
            set {
                this.ORGField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRA[] PRA {
            get {
                return this.PRAField;
            }
            set {
                this.PRAField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// <remarks/>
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
