namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TM : WelriFen.DataTypes.AbstractDataType {
        
        private TM TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TM Time {
            get {
                return this.TimeField;
            }
            set {
                this.TimeField = value;
            }
        }
    }
}
