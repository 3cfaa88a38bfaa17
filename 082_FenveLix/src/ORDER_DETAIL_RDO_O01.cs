using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_DETAIL_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class ORDER_DETAIL_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        private COMPONENT_RDO_O01  COMPONENTField;

        private NTE[]  NTEField;

        private OBSERVATION_RDO_O01  OBSERVATIONField;

        private RXO  RXOField;

        private RXR[]  RXRField;

        [DataMemberAttribute()]
        public COMPONENT_RDO_O01  COMPONENT {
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
        public OBSERVATION_RDO_O01  OBSERVATION {
            get {
                return  this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField =  value;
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
