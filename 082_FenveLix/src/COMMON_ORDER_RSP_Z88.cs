namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class COMMON_ORDER_RSP_Z88.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMON_ORDER_RSP_Z88", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class COMMON_ORDER_RSP_Z88 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_RSP_Z88[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RSP_Z88 ORDER_DETAILField;
        
        private ORDER_ENCODED_RSP_Z88 ORDER_ENCODEDField;
        
        private RXC[] RXCField;
        
        private RXD RXDField;
        
        private RXR[] RXRField;
        
        /// <summary>
        /// Gets or sets the value of the OBSERVATION field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RSP_Z88[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ORC field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ORDER_DETAIL field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_RSP_Z88 ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ORDER_ENCODED field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ENCODED_RSP_Z88 ORDER_ENCODED {
            get {
                return this.ORDER_ENCODEDField;
            }
            set {
                this.ORDER_ENCODEDField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RXC field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RXD field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXD RXD {
            get {
                return this.RXDField;
            }
            set {
                this.RXDField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RXR field.
        /// </summary>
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
