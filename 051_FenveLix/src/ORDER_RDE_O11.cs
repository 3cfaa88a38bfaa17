namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        
        private BLG BLGField;
        
        private CDO[] CDOField;
        
        private CTI[] CTIField;
        
        private FT1[] FT1Field;
        
        private NTE[] NTEField;
        
        private OBSERVATION_RDE_O11[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RDE_O11[] ORDER_DETAILField;
        
        private PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11[] PHARMACY_TREATMENT_INFUSION_ORDERField;
        
        private PRT[] PRTField;
        
        private RXC[] RXCField;
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        private TIMING_RDE_O11[] TIMINGField;
        
        private TIMING_ENCODED_RDE_O11[] TIMING_ENCODEDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CDO[] CDO {
            get {
                return this.CDOField;
            }
            set {
                this.CDOField = value;
            }
        }
        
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
        public FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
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
        public OBSERVATION_RDE_O11[] OBSERVATION {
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
        public ORDER_DETAIL_RDE_O11[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11[] PHARMACY_TREATMENT_INFUSION_ORDER {
            get {
                return this.PHARMACY_TREATMENT_INFUSION_ORDERField;
            }
            set {
                this.PHARMACY_TREATMENT_INFUSION_ORDERField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_RDE_O11[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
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
}
