using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_OPR_O38", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_OPR_O38 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_OPR_O38[] ORDERField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OPR_O38[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
    }
}
