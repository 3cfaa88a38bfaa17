using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class ORDER_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        private ORC  ORCField;

        private ORDER_DETAIL_RDO_O01  ORDER_DETAILField;

        [DataMemberAttribute()]
        public ORC  ORC {
            get {
                return  this.ORCField;
            }
            set {
                this.ORCField =  value;
            }
        }

        [DataMemberAttribute()]
        public ORDER_DETAIL_RDO_O01  ORDER_DETAIL {
            get {
                return  this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField =  value;
            }
        }
    }
}
