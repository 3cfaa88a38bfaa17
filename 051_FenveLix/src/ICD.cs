namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ICD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ICD : WelriFen.DataTypes.AbstractDataType {
        
        private CWE CertificationPatientTypeField;
        
        private string CertificationRequiredField;
        
        private WelriFen.DataTypes.DTM DateTimeCertificationRequiredField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CertificationPatientType {
            get {
                return this.CertificationPatientTypeField;
            }
            set {
                this.CertificationPatientTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificationRequired {
            get {
                return this.CertificationRequiredField;
            }
            set {
                this.CertificationRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeCertificationRequired {
            get {
                return this.DateTimeCertificationRequiredField;
            }
            set {
                this.DateTimeCertificationRequiredField = value;
            }
        }
    }
}
