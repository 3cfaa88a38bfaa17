using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GOAL_ROLE_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_ROLE_PTR_PCF : AbstractGroup {
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        [DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }

        [DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
