namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RAS_O17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RAS_O17 : WelriFen.DataTypes.AbstractGroup {
        
        private ADMINISTRATION_RAS_O17[] ADMINISTRATIONField;
        
        private CTI[] CTIField;
        
        private ENCODING_RAS_O17[] ENCODINGField;
        
        private OBSERVATION_RAS_O17[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RAS_O17[] ORDER_DETAILField;
        
        private PRT[] PRTField;
        
        private RXA[] RXAField;
        
        private RXR[] RXRField;
        
        private TIMING_RAS_O17[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADMINISTRATION_RAS_O17[] ADMINISTRATION {
            get {
                return this.ADMINISTRATIONField;
            }
            set {
                this.ADMINISTRATIONField = value;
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
        public ENCODING_RAS_O17[] ENCODING {
            get {
                return this.ENCODINGField;
            }
            set {
                this.ENCODINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RAS_O17[] OBSERVATION {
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
        public ORDER_DETAIL_RAS_O17[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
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
        public RXA[] RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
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
        public TIMING_RAS_O17[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
