namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_GENERAL_OML_O21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_GENERAL_OML_O21 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_1_OML_O21 CONTAINER_1Field;
        
        private ORDER_OML_O21[] ORDERField;
        
        private PRIOR_RESULT_OML_O21 PRIOR_RESULTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_1_OML_O21 CONTAINER_1 {
            get {
                return this.CONTAINER_1Field;
            }
            set {
                this.CONTAINER_1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OML_O21[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRIOR_RESULT_OML_O21 PRIOR_RESULT {
            get {
                return this.PRIOR_RESULTField;
            }
            set {
                this.PRIOR_RESULTField = value;
            }
        }
    }
}
