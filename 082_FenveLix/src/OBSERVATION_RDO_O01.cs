using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="OBSERVATION_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class OBSERVATION_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        private NTE[]  NTEField;

        private OBX  OBXField;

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
        public OBX  OBX {
            get {
                return  this.OBXField;
            }
            set {
                this.OBXField =  value;
            }
        }
    }
}
