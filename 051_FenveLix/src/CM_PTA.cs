namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_PTA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_PTA : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM amountField;
        
        private string amountclassField;
        
        private string policytypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string amountclass {
            get {
                return this.amountclassField;
            }
            set {
                this.amountclassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string policytype {
            get {
                return this.policytypeField;
            }
            set {
                this.policytypeField = value;
            }
        }
    }
}
