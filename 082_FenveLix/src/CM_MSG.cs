namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_MSG", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_MSG : WelriFen.DataTypes.AbstractDataType {
        
        private string messagetypeField;
        
        private string triggereventField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string messagetype {
            get {
                return this.messagetypeField;
            }
            set {
                if ((object.ReferenceEquals(this.messagetypeField, value) != true)) {
                    this.messagetypeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string triggerevent {
            get {
                return this.triggereventField;
            }
            set {
                if ((object.ReferenceEquals(this.triggereventField, value) != true)) {
                    this.triggereventField = value;
                }
            }
        }
    }
}
