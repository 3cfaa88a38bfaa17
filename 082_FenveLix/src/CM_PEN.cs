namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_PEN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_PEN : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM penaltyamountField;
        
        private string penaltytypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM penaltyamount {
            get {
                return this.penaltyamountField;
            }
            set {
                this.penaltyamountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string penaltytype {
            get {
                return this.penaltytypeField;
            }
            set {
                this.penaltytypeField = value;
            }
        }
    }
}
