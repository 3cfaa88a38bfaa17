namespace WelriFen.Actions {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RunHL7EmitterAction", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Actions")]
    public class RunHL7EmitterAction : TorveNor.ServiceLayer.Actions.BaseActionType {
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
}
