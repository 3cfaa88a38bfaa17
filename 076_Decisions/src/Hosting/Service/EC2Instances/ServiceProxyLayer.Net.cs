namespace Decisions.Hosting.Service.EC2Instances {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Entity for EC2 Instance
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EC2Instance", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Hosting.Service.EC2Ins" +
        "tances")]
    public class EC2Instance : TorveNor.ServiceLayer.Services.ServerManagement.Servers.HostingConfigurationServerAssignment {
        private System.Nullable<System.DateTime> CleanupDateField;
        private string HostNameField;
        private string HostingConfigurationIdField;
        private string InstanceIdField;
        private string RegionSystemNameField;
        private string ServerNameField;
        private System.Nullable<System.DateTime> TerminationDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CleanupDate {
            get {
                return this.CleanupDateField;
            }
            set {
                this.CleanupDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HostName {
            get {
                return this.HostNameField;
            }
            set {
                this.HostNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HostingConfigurationId {
            get {
                return this.HostingConfigurationIdField;
            }
            set {
                this.HostingConfigurationIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceId {
            get {
                return this.InstanceIdField;
            }
            set {
                this.InstanceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegionSystemName {
            get {
                return this.RegionSystemNameField;
            }
            set {
                this.RegionSystemNameField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TerminationDate {
            get {
                return this.TerminationDateField;
            }
            set {
                this.TerminationDateField = value;
            }
        }
    }
}

namespace Decisions.Hosting.Service.EC2Instances {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// An object to wrap instance creation parameters
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EC2InstanceParameters", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Hosting.Se" +
        "rvice.EC2Instances")]
    public class EC2InstanceParameters : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string BaseURLToPortalField;
        
        private string ConnectionStringField;
        
        private string NotifyEmailField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BaseURLToPortal {
            get {
                return this.BaseURLToPortalField;
            }
            set {
                this.BaseURLToPortalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnectionString {
            get {
                return this.ConnectionStringField;
            }
            set {
                this.ConnectionStringField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotifyEmail {
            get {
                return this.NotifyEmailField;
            }
            set {
                this.NotifyEmailField = value;
            }
        }
    }
}
