namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PIP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PIP : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.DT ActivationDateField;
        
        private WelriFen.DataTypes.DT ExpirationDateField;
        
        private EI FacilityField;
        
        private CWE PrivilegeField;
        
        private CWE PrivilegeClassField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ActivationDate {
            get {
                return this.ActivationDateField;
            }
            set {
                this.ActivationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI Facility {
            get {
                return this.FacilityField;
            }
            set {
                this.FacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Privilege {
            get {
                return this.PrivilegeField;
            }
            set {
                this.PrivilegeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PrivilegeClass {
            get {
                return this.PrivilegeClassField;
            }
            set {
                this.PrivilegeClassField = value;
            }
        }
    }
}
