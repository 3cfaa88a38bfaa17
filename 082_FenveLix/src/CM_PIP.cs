namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_PIP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_PIP : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.DT activationdateField;
        
        private WelriFen.DataTypes.DT expirationdateField;
        
        private CE privilegeField;
        
        private CE privilegeclassField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT activationdate {
            get {
                return this.activationdateField;
            }
            set {
                this.activationdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT expirationdate {
            get {
                return this.expirationdateField;
            }
            set {
                this.expirationdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE privilege {
            get {
                return this.privilegeField;
            }
            set {
                this.privilegeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE privilegeclass {
            get {
                return this.privilegeclassField;
            }
            set {
                this.privilegeclassField = value;
            }
        }
    }
}
