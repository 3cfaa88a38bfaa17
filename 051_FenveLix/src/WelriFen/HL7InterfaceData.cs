namespace WelriFen {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7InterfaceData", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    public class HL7InterfaceData : WelriFen.BaseHL7InterfaceData {
        
        private bool EnabledField;
        
        private WelriFen.Interface.HL7DataStorageMode MessageStorageModeOnReceiveField;
        
        private WelriFen.Interface.HL7DataStorageMode MessageStorageModeOnSendField;
        
        private int NumberOfThreadJobQueuesField;
        
        private string PostProcessingFlowField;
        
        private string PreProcessingFlowField;
        
        private string ProcessingFlowField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                this.EnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.Interface.HL7DataStorageMode MessageStorageModeOnReceive {
            get {
                return this.MessageStorageModeOnReceiveField;
            }
            set {
                this.MessageStorageModeOnReceiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.Interface.HL7DataStorageMode MessageStorageModeOnSend {
            get {
                return this.MessageStorageModeOnSendField;
            }
            set {
                this.MessageStorageModeOnSendField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfThreadJobQueues {
            get {
                return this.NumberOfThreadJobQueuesField;
            }
            set {
                this.NumberOfThreadJobQueuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostProcessingFlow {
            get {
                return this.PostProcessingFlowField;
            }
            set {
                this.PostProcessingFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreProcessingFlow {
            get {
                return this.PreProcessingFlowField;
            }
            set {
                this.PreProcessingFlowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingFlow {
            get {
                return this.ProcessingFlowField;
            }
            set {
                this.ProcessingFlowField = value;
            }
        }
    }
}
