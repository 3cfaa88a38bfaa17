namespace Decisions.SAML.Service {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents an active SAML session.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLSessionData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML.Service")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SAMLSessionData : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string AuthRequestIdField;
        
        private System.DateTime CreatedDateField;
        
        private string IdentityProviderIdField;
        
        private bool IsActiveField;
        
        private string LogoutAfterIdPRequestIdField;
        
        private System.DateTime LogoutDateField;
        
        private string LogoutRequestIdField;
        
        private string NameIdField;
        
        private string SAMLSessionIdField;
        
        private string SessionIdField;
        
        private string UserIdField;
        
        /// <summary>
        /// (AuthRequestId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthRequestId {
            get {
                return this.AuthRequestIdField;
            }
            set {
                this.AuthRequestIdField = value;
            }
        }
        
        /// <summary>
        /// (CreatedDate)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                this.CreatedDateField = value;
            }
        }
        
        /// <summary>
        /// (IdentityProviderId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentityProviderId {
            get {
                return this.IdentityProviderIdField;
            }
            set {
                this.IdentityProviderIdField = value;
            }
        }
        
        /// <summary>
        /// (IsActive)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                this.IsActiveField = value;
            }
        }
        
        /// <summary>
        /// (LogoutAfterIdPRequestId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogoutAfterIdPRequestId {
            get {
                return this.LogoutAfterIdPRequestIdField;
            }
            set {
                this.LogoutAfterIdPRequestIdField = value;
            }
        }
        
        /// <summary>
        /// (LogoutDate)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LogoutDate {
            get {
                return this.LogoutDateField;
            }
            set {
                this.LogoutDateField = value;
            }
        }
        
        /// <summary>
        /// (LogoutRequestId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogoutRequestId {
            get {
                return this.LogoutRequestIdField;
            }
            set {
                this.LogoutRequestIdField = value;
            }
        }
        
        /// <summary>
        /// (NameId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameId {
            get {
                return this.NameIdField;
            }
            set {
                this.NameIdField = value;
            }
        }
        
        /// <summary>
        /// (SAMLSessionId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SAMLSessionId {
            get {
                return this.SAMLSessionIdField;
            }
            set {
                this.SAMLSessionIdField = value;
            }
        }
        
        /// <summary>
        /// (SessionId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        /// <summary>
        /// (UserId)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
    }
}
