using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="COMPONENT_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class COMPONENT_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        private NTE[]  NTEField;

        private RXC[]  RXCField;

        [DataMemberAttribute()]
        public NTE[]  NTE {
            get {
                return  this.NTEField;
            }
            set {
                this.NTEField =  value;
            }
        }

        [DataMemberAttribute()]
        public RXC[]  RXC {
            get {
                return  this.RXCField;
            }
            set {
                this.RXCField =  value;
            }
        }
    }
}
