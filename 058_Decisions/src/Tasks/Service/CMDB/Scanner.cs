namespace Decisions.Tasks.Service.CMDB {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Scanner", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Scanner : AbstractPeripheralItem {
        
        private NetworkAdapter[] NetworkAdaptersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetworkAdapter[] NetworkAdapters {
            get {
                return this.NetworkAdaptersField;
            }
            set {
                this.NetworkAdaptersField = value;
            }
        }
    }
}
