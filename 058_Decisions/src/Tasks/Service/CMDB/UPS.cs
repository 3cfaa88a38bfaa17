namespace Decisions.Tasks.Service.CMDB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UPS", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    public class UPS : AbstractPeripheralItem {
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
