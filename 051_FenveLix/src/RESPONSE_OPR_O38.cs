namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_OPR_O38", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_OPR_O38 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_OPR_O38[] ORDERField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OPR_O38[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
    }
}
