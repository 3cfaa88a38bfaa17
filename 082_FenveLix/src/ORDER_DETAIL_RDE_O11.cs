using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_DETAIL_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class ORDER_DETAIL_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        private COMPONENT_RDE_O11  COMPONENTField;

        private NTE[]  NTEField;

        private RXO  RXOField;

        private RXR[]  RXRField;

        [DataMemberAttribute()]
        public COMPONENT_RDE_O11  COMPONENT {
            get {
                return  this.COMPONENTField;
            }
            set {
                this.COMPONENTField =  value;
            }
        }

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
        public RXO  RXO {
            get {
                return  this.RXOField;
            }
            set {
                this.RXOField =  value;
            }
        }

        [DataMemberAttribute()]
        public RXR[]  RXR {
            get {
                return  this.RXRField;
            }
            set {
                this.RXRField =  value;
            }
        }
    }
}
