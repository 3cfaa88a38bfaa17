namespace BelraTia.Service {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TelephonySettings", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service")]
    public partial class TelephonySettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string ApiUrlField;
        
        private string AuthenticationTokenField;

        private string SecretAuthTokenField;

        private string TelephonyAdapterTypeField;

        private bool UseDefaultApiUrlField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiUrl
        {
            get { return ApiUrlField; }
            set { ApiUrlField = value; }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthenticationToken
        {
            get { return AuthenticationTokenField; }
            set { AuthenticationTokenField = value; }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretAuthToken
        {
            get { return SecretAuthTokenField; }
            set { SecretAuthTokenField = value; }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TelephonyAdapterType
        {
            get { return TelephonyAdapterTypeField; }
            set { TelephonyAdapterTypeField = value; }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultApiUrl
        {
            get { return UseDefaultApiUrlField; }
            set { UseDefaultApiUrlField = value; }
        }
    }
}
namespace BelraTia.Service.Service1 {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlivoAccountSettings", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Service")]
    public partial class PlivoAccountSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string AccountSidField;
        
        private string AccountTokenField;
        
        private string ApiUrlField;
        
        private bool UseDefaultApiUrlField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountSid {
            get {
                return this.AccountSidField;
            }
            set {
                this.AccountSidField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountToken {
            get {
                return this.AccountTokenField;
            }
            set {
                this.AccountTokenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApiUrl {
            get {
                return this.ApiUrlField;
            }
            set {
                this.ApiUrlField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDefaultApiUrl {
            get {
                return this.UseDefaultApiUrlField;
            }
            set {
                this.UseDefaultApiUrlField = value;
            }
        }
    }
}
namespace BelraTia.Service.Service1 {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TwilioAccountSettings", Namespace="http://schemas.datacontract.org/2004/07/BelraTia.Service.Service" +
        "")]
    public partial class TwilioAccountSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string AccountSidField;
        
        private string AccountTokenField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountSid {
            get {
                return this.AccountSidField;
            }
            set {
                this.AccountSidField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountToken {
            get {
                return this.AccountTokenField;
            }
            set {
                this.AccountTokenField = value;
            }
        }
    }
}
