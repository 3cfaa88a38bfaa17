using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PROVIDER_RCL_I06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class PROVIDER_RCL_I06 : WelriFen.DataTypes.AbstractGroup {
        private CTD[]  CTDField;

        private PRD  PRDField;

        [DataMemberAttribute()]
        public CTD[]  CTD {
            get {
                return  this.CTDField;
            }
            set {
                this.CTDField =  value;
            }
        }

        [DataMemberAttribute()]
        public PRD  PRD {
            get {
                return  this.PRDField;
            }
            set {
                this.PRDField =  value;
            }
        }
    }
}
