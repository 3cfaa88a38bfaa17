namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMON_ORDER_RSP_Z82", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMMON_ORDER_RSP_Z82 : WelriFen.DataTypes.AbstractGroup {
        
        private ENCODED_ORDER_RSP_Z82[] ENCODED_ORDERField;
        
        private OBSERVATION_RSP_Z82[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RSP_Z82[] ORDER_DETAILField;
        
        private RXC[] RXCField;
        
        private RXD RXDField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODED_ORDER_RSP_Z82[] ENCODED_ORDER {
            get {
                return this.ENCODED_ORDERField;
            }
            set {
                this.ENCODED_ORDERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RSP_Z82[] OBSERVATION {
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
        public ORDER_DETAIL_RSP_Z82[] ORDER_DETAIL {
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
    }
}
