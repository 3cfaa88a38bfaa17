namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_REF_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROCEDURE_REF_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AUTHORIZATION_REF_I12[] AUTHORIZATIONField;
        
        private FenveLix.AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACTField;
        
        private FenveLix.AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2Field;
        
        private FenveLix.PR1 PR1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AUTHORIZATION_REF_I12[] AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACT {
            get {
                return this.AUTHORIZATION_CONTACTField;
            }
            set {
                this.AUTHORIZATION_CONTACTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2 {
            get {
                return this.AUTHORIZATION_CONTACT2Field;
            }
            set {
                this.AUTHORIZATION_CONTACT2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
    }
}
