namespace TorveNor.Design.Flow.FlowQueues {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkQueueWorker", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.F" +
        "lowQueues")]
    public class WorkQueueWorker : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private System.TimeSpan CheckTimespanWhenActiveField;
        
        private ThreadDefinitionType ThreadDefinitionTypeField;
        
        private int ThreadsField;
        
        private string WorkQueueWorkerIdField;
        
        private string WorkQueueWorkerNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan CheckTimespanWhenActive {
            get {
                return this.CheckTimespanWhenActiveField;
            }
            set {
                this.CheckTimespanWhenActiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ThreadDefinitionType ThreadDefinitionType {
            get {
                return this.ThreadDefinitionTypeField;
            }
            set {
                this.ThreadDefinitionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Threads {
            get {
                return this.ThreadsField;
            }
            set {
                this.ThreadsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkQueueWorkerId {
            get {
                return this.WorkQueueWorkerIdField;
            }
            set {
                this.WorkQueueWorkerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkQueueWorkerName {
            get {
                return this.WorkQueueWorkerNameField;
            }
            set {
                this.WorkQueueWorkerNameField = value;
            }
        }
    }
}
