using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ORDER_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PTR_PCF : AbstractGroup {
        
        private ORC ORCField;
        
        private ORDER_DETAIL_PTR_PCF ORDER_DETAILField;
        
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
        public ORDER_DETAIL_PTR_PCF ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
}
