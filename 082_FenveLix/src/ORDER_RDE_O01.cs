using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_RDE_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class ORDER_RDE_O01 : WelriFen.DataTypes.AbstractGroup {
        private CTI  CTIField;

        private OBSERVATION_RDE_O01[]  OBSERVATIONField;

        private ORC  ORCField;

        private ORDER_DETAIL_RDE_O01  ORDER_DETAILField;

        private RXC[]  RXCField;

        private RXE  RXEField;

        private RXR[]  RXRField;

        [DataMemberAttribute()]
        public CTI  CTI {
            get {
                return  this.CTIField;
            }
            set {
                this.CTIField =  value;
            }
        }

        [DataMemberAttribute()]
        public OBSERVATION_RDE_O01[]  OBSERVATION {
            get {
                return  this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField =  value;
            }
        }

        [DataMemberAttribute()]
        public ORC  ORC {
            get {
                return  this.ORCField;
            }
            set {
                this.ORCField =  value;
            }
        }

        [DataMemberAttribute()]
        public ORDER_DETAIL_RDE_O01  ORDER_DETAIL {
            get {
                return  this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField =  value;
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

        [DataMemberAttribute()]
        public RXE  RXE {
            get {
                return  this.RXEField;
            }
            set {
                this.RXEField =  value;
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
