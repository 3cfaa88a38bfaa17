using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ORDER_PRR_PC5", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PRR_PC5 : AbstractGroup {
        
        private ORC ORCField;
        
        private ORDER_DETAIL_PRR_PC5 ORDER_DETAILField;
        
        [DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }

        [DataMemberAttribute()]
        public ORDER_DETAIL_PRR_PC5 ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
}
