using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMON_ORDER_RSP_Z88", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class COMMON_ORDER_RSP_Z88 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_RSP_Z88[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RSP_Z88[] ORDER_DETAILField;
        
        private ORDER_ENCODED_RSP_Z88[] ORDER_ENCODEDField;
        
        private RXC[] RXCField;
        
        private RXD RXDField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RSP_Z88[] OBSERVATION {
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
        public ORDER_DETAIL_RSP_Z88[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ENCODED_RSP_Z88[] ORDER_ENCODED {
            get {
                return this.ORDER_ENCODEDField;
            }
            set {
                this.ORDER_ENCODEDField = value;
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
        public RXD RXD {
            get {
                return this.RXDField;
            }
            set {
                this.RXDField = value;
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
    }
}
