namespace TorveNor.Design.Flow.FlowQueues {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkQueue", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.FlowQu" +
        "eues")]
    public class WorkQueue : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private bool DisabledField;
        
        private System.TimeSpan LeaseTimeField;
        
        private int QueueOrderField;
        
        private string WorkQueueNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Disabled {
            get {
                return this.DisabledField;
            }
            set {
                this.DisabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan LeaseTime {
            get {
                return this.LeaseTimeField;
            }
            set {
                this.LeaseTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QueueOrder {
            get {
                return this.QueueOrderField;
            }
            set {
                this.QueueOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkQueueName {
            get {
                return this.WorkQueueNameField;
            }
            set {
                this.WorkQueueNameField = value;
            }
        }
    }
}
