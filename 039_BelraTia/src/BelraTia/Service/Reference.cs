namespace BelraTia.Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioDocument", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public class AudioDocument : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] DataField;
        
        private string NameField;
        
        private string TypeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TelephonySettings", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public class TelephonySettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string ApiUrlField;
        
        private string AuthenticationTokenField;
        
        private string SecretAuthTokenField;
        
        private string TelephonyAdapterTypeField;
        
        private bool UseDefaultApiUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiUrl {
            get {
                return this.ApiUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.ApiUrlField, value) != true)) {
                    this.ApiUrlField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthenticationToken {
            get {
                return this.AuthenticationTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthenticationTokenField, value) != true)) {
                    this.AuthenticationTokenField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretAuthToken {
            get {
                return this.SecretAuthTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.SecretAuthTokenField, value) != true)) {
                    this.SecretAuthTokenField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelephonyAdapterType {
            get {
                return this.TelephonyAdapterTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TelephonyAdapterTypeField, value) != true)) {
                    this.TelephonyAdapterTypeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultApiUrl {
            get {
                return this.UseDefaultApiUrlField;
            }
            set {
                if ((this.UseDefaultApiUrlField.Equals(value) != true)) {
                    this.UseDefaultApiUrlField = value;
                }
            }
        }
    }
}
namespace BelraTia.Service.Service1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlivoAccountSettings", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Service")]
    public class PlivoAccountSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string AccountSidField;
        
        private string AccountTokenField;
        
        private string ApiUrlField;
        
        private bool UseDefaultApiUrlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountSid {
            get {
                return this.AccountSidField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountSidField, value) != true)) {
                    this.AccountSidField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountToken {
            get {
                return this.AccountTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountTokenField, value) != true)) {
                    this.AccountTokenField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiUrl {
            get {
                return this.ApiUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.ApiUrlField, value) != true)) {
                    this.ApiUrlField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultApiUrl {
            get {
                return this.UseDefaultApiUrlField;
            }
            set {
                if ((this.UseDefaultApiUrlField.Equals(value) != true)) {
                    this.UseDefaultApiUrlField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TwilioAccountSettings", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Service")]
    public class TwilioAccountSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string AccountSidField;
        
        private string AccountTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountSid {
            get {
                return this.AccountSidField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountSidField, value) != true)) {
                    this.AccountSidField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountToken {
            get {
                return this.AccountTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountTokenField, value) != true)) {
                    this.AccountTokenField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EditTelephonyHandlerData", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Service")]
    public class EditTelephonyHandlerData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AllowIVRField;
        
        private bool AllowSMSField;
        
        private string IVRFlowIdField;
        
        private string SMSFlowIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowIVR {
            get {
                return this.AllowIVRField;
            }
            set {
                if ((this.AllowIVRField.Equals(value) != true)) {
                    this.AllowIVRField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSMS {
            get {
                return this.AllowSMSField;
            }
            set {
                if ((this.AllowSMSField.Equals(value) != true)) {
                    this.AllowSMSField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IVRFlowId {
            get {
                return this.IVRFlowIdField;
            }
            set {
                if ((object.ReferenceEquals(this.IVRFlowIdField, value) != true)) {
                    this.IVRFlowIdField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMSFlowId {
            get {
                return this.SMSFlowIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SMSFlowIdField, value) != true)) {
                    this.SMSFlowIdField = value;
                }
            }
        }
    }
}
namespace BelraTia.Service.Twilio {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisteredNumber", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Twilio" +
        "")]
    public class RegisteredNumber : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FriendlyNameField;
        
        private string LongDisplayNameField;
        
        private string PhoneNumberField;
        
        private string SIDField;
        
        private string SMSUrlField;
        
        private string VoiceURLField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FriendlyName {
            get {
                return this.FriendlyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FriendlyNameField, value) != true)) {
                    this.FriendlyNameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LongDisplayName {
            get {
                return this.LongDisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LongDisplayNameField, value) != true)) {
                    this.LongDisplayNameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNumberField, value) != true)) {
                    this.PhoneNumberField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SID {
            get {
                return this.SIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SIDField, value) != true)) {
                    this.SIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMSUrl {
            get {
                return this.SMSUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.SMSUrlField, value) != true)) {
                    this.SMSUrlField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoiceURL {
            get {
                return this.VoiceURLField;
            }
            set {
                if ((object.ReferenceEquals(this.VoiceURLField, value) != true)) {
                    this.VoiceURLField = value;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SIPDomain", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Twilio")]
    public class SIPDomain : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DomainField;
        
        private string FriendlyNameField;
        
        private string IdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Domain {
            get {
                return this.DomainField;
            }
            set {
                if ((object.ReferenceEquals(this.DomainField, value) != true)) {
                    this.DomainField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FriendlyName {
            get {
                return this.FriendlyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FriendlyNameField, value) != true)) {
                    this.FriendlyNameField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
