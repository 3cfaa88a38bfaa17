using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DEFINTION_RGR_RGR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DEFINTION_RGR_RGR : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_RGR_RGR[] ORDERField;
        
        private PATIENT_RGR_RGR PATIENTField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [DataMemberAttribute()]
        public ORDER_RGR_RGR[] ORDER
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
        
        [DataMemberAttribute()]
        public PATIENT_RGR_RGR PATIENT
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
