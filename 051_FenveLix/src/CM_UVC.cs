namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_UVC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_UVC : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM valueamountField;
        
        private string valuecodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM valueamount {
            get {
                return this.valueamountField;
            }
            set {
                this.valueamountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string valuecode {
            get {
                return this.valuecodeField;
            }
            set {
                this.valuecodeField = value;
            }
        }
    }
}
