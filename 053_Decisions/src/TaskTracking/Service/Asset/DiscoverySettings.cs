using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.Asset {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="DiscoverySettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Asset")]
    public class DiscoverySettings : IExtensibleDataObject {
        
        private ExtensionDataObject extensionDataField;
        
        private string EndIPField;
        
        private string PasswordField;
        
        private string StartIPField;
        
        private string UsernameField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string EndIP {
            get {
                return this.EndIPField;
            }
            set {
                this.EndIPField = value;
            }
        }
        
        [DataMember]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [DataMember]
        public string StartIP {
            get {
                return this.StartIPField;
            }
            set {
                this.StartIPField = value;
            }
        }
        
        [DataMember]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                this.UsernameField = value;
            }
        }
    }
}
