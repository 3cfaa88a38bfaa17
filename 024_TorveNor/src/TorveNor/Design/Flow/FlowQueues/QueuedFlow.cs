namespace TorveNor.Design.Flow.FlowQueues {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueuedFlow", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Fl" +
        "owQueues")]
    public class QueuedFlow : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string BatchIdField;
        
        private byte[] DataField;
        
        private bool EndedInErrorField;
        
        private string ErrorMessageField;
        
        private string FlowIdField;
        
        private string FlowTrackingIdField;
        
        private System.Nullable<System.DateTime> LastLeaseRenewalField;
        
        private string LeasedByIPField;
        
        private string LeasedByMachineField;
        
        private System.Nullable<System.DateTime> LeasedUntilField;
        
        private string QeueudByUserField;
        
        private string QueuedByFlowIdField;
        
        private string QueuedByFlowNameField;
        
        private string QueuedByMachineField;
        
        private string QueuedFlowIdField;
        
        private System.DateTime QueuedWhenField;
        
        private QueuedFlowType TypeOfQueueField;
        
        private string WorkQueueIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchId {
            get {
                return this.BatchIdField;
            }
            set {
                this.BatchIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EndedInError {
            get {
                return this.EndedInErrorField;
            }
            set {
                this.EndedInErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlowId {
            get {
                return this.FlowIdField;
            }
            set {
                this.FlowIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlowTrackingId {
            get {
                return this.FlowTrackingIdField;
            }
            set {
                this.FlowTrackingIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastLeaseRenewal {
            get {
                return this.LastLeaseRenewalField;
            }
            set {
                this.LastLeaseRenewalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LeasedByIP {
            get {
                return this.LeasedByIPField;
            }
            set {
                this.LeasedByIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LeasedByMachine {
            get {
                return this.LeasedByMachineField;
            }
            set {
                this.LeasedByMachineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LeasedUntil {
            get {
                return this.LeasedUntilField;
            }
            set {
                this.LeasedUntilField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QeueudByUser {
            get {
                return this.QeueudByUserField;
            }
            set {
                this.QeueudByUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueuedByFlowId {
            get {
                return this.QueuedByFlowIdField;
            }
            set {
                this.QueuedByFlowIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueuedByFlowName {
            get {
                return this.QueuedByFlowNameField;
            }
            set {
                this.QueuedByFlowNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueuedByMachine {
            get {
                return this.QueuedByMachineField;
            }
            set {
                this.QueuedByMachineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueuedFlowId {
            get {
                return this.QueuedFlowIdField;
            }
            set {
                this.QueuedFlowIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime QueuedWhen {
            get {
                return this.QueuedWhenField;
            }
            set {
                this.QueuedWhenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QueuedFlowType TypeOfQueue {
            get {
                return this.TypeOfQueueField;
            }
            set {
                this.TypeOfQueueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkQueueId {
            get {
                return this.WorkQueueIdField;
            }
            set {
                this.WorkQueueIdField = value;
            }
        }
    }
}
