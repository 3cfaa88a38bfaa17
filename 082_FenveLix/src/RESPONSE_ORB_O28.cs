using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORB_O28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORB_O28 : WelriFen.DataTypes.AbstractGroup {
        
        private PATIENT_ORB_O28 PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORB_O28 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
