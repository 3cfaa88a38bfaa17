namespace Decisions.Hosting.Service.Alerts {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Alert entity
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HostingAlert", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Hosting.Service.Alerts")]
    public class HostingAlert : TorveNor.ServiceLayer.AbstractEntity {
        private string AcknowledgedByField;
        private System.Nullable<System.DateTime> AcknowledgedOnField;
        private string AlertIdField;
        private string CustomerIdField;
        private string CustomerNameField;
        private string GroupNameField;
        private string MessageField;
        private string ServerIdField;
        private string ServerNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AcknowledgedBy {
            get {
                return this.AcknowledgedByField;
            }
            set {
                this.AcknowledgedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AcknowledgedOn {
            get {
                return this.AcknowledgedOnField;
            }
            set {
                this.AcknowledgedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlertId {
            get {
                return this.AlertIdField;
            }
            set {
                this.AlertIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName {
            get {
                return this.CustomerNameField;
            }
            set {
                this.CustomerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName {
            get {
                return this.GroupNameField;
            }
            set {
                this.GroupNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerId {
            get {
                return this.ServerIdField;
            }
            set {
                this.ServerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                this.ServerNameField = value;
            }
        }
    }
}
