namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RSP_K31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ORDER_RSP_K31 : WelriFen.DataTypes.AbstractGroup {
        
        private ENCODING_RSP_K31 ENCODINGField;
        
        private OBSERVATION_RSP_K31[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RSP_K31[] ORDER_DETAILField;
        
        private RXC[] RXCField;
        
        private RXD RXDField;
        
        private RXR[] RXRField;
        
        private TIMING_RSP_K31[] TIMINGField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RSP_K31 ENCODING {
            get {
                return this.ENCODINGField;
            }
            set {
                this.ENCODINGField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RSP_K31[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_RSP_K31[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXD RXD {
            get {
                return this.RXDField;
            }
            set {
                this.RXDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_RSP_K31[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
