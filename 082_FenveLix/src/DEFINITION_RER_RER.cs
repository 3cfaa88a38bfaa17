using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "DEFINITION_RER_RER", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DEFINITION_RER_RER : AbstractGroup
    {
        private ORDER_RER_RER[] ORDERField;
        private PATIENT_RER_RER PATIENTField;
        private QRD QRDField;
        private QRF QRFField;

        [DataMember()]
        public ORDER_RER_RER[] ORDER
        {
            get
            {
                return this.ORDERField;
            }
            set
            {
                this.ORDERField = value;
            }
        }

        [DataMember()]
        public PATIENT_RER_RER PATIENT
        {
            get
            {
                return this.PATIENTField;
            }
            set
            {
                this.PATIENTField = value;
            }
        }

        [DataMember()]
        public QRD QRD
        {
            get
            {
                return this.QRDField;
            }
            set
            {
                this.QRDField = value;
            }
        }

        [DataMember()]
        public QRF QRF
        {
            get
            {
                return this.QRFField;
            }
            set
            {
                this.QRFField = value;
            }
        }
    }
}
