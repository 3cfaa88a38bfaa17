using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DEFINITION_RDR_RDR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class DEFINITION_RDR_RDR : WelriFen.DataTypes.AbstractGroup {
        private ORDER_RDR_RDR[]  ORDERField;

        private PATIENT_RDR_RDR  PATIENTField;

        private QRD  QRDField;

        private QRF  QRFField;

        [DataMemberAttribute()]
        public ORDER_RDR_RDR[]  ORDER {
            get {
                return  this.ORDERField;
            }
            set {
                this.ORDERField =  value;
            }
        }

        [DataMemberAttribute()]
        public PATIENT_RDR_RDR  PATIENT {
            get {
                return  this.PATIENTField;
            }
            set {
                this.PATIENTField =  value;
            }
        }

        [DataMemberAttribute()]
        public QRD  QRD {
            get {
                return  this.QRDField;
            }
            set {
                this.QRDField =  value;
            }
        }

        [DataMemberAttribute()]
        public QRF  QRF {
            get {
                return  this.QRFField;
            }
            set {
                this.QRFField =  value;
            }
        }
    }
}
