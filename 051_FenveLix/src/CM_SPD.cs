namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_SPD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_SPD : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.DT dateofcertificationField;
        
        private string eligibleorcertifiedField;
        
        private string governingboardField;
        
        private string specialtynameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT dateofcertification {
            get {
                return this.dateofcertificationField;
            }
            set {
                this.dateofcertificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eligibleorcertified {
            get {
                return this.eligibleorcertifiedField;
            }
            set {
                this.eligibleorcertifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string governingboard {
            get {
                return this.governingboardField;
            }
            set {
                this.governingboardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string specialtyname {
            get {
                return this.specialtynameField;
            }
            set {
                this.specialtynameField = value;
            }
        }
    }
}
