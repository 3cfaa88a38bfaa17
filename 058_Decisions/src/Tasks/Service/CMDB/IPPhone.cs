namespace Decisions.Tasks.Service.CMDB {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IPPhone", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    public class IPPhone : Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem {
        
        private Decisions.Tasks.Service.CMDB.NetworkAdapter[] NetworkAdaptersField;
        
        private string NumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.Tasks.Service.CMDB.NetworkAdapter[] NetworkAdapters {
            get {
                return this.NetworkAdaptersField;
            }
            set {
                this.NetworkAdaptersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
    }
}
