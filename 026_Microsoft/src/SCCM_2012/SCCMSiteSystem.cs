namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMSiteSystem", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMSiteSystem {
        
        private bool InternetEnabledField;
        
        private bool InternetSharedField;
        
        private string NALPathField;
        
        private string ResourceTypeField;
        
        private string RoleNameField;
        
        private string ServerNameField;
        
        private string ServerRemoteNameField;
        
        private string SiteCodeField;
        
        private uint SslStateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InternetEnabled {
            get {
                return this.InternetEnabledField;
            }
            set {
                this.InternetEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InternetShared {
            get {
                return this.InternetSharedField;
            }
            set {
                this.InternetSharedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NALPath {
            get {
                return this.NALPathField;
            }
            set {
                this.NALPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceType {
            get {
                return this.ResourceTypeField;
            }
            set {
                this.ResourceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleName {
            get {
                return this.RoleNameField;
            }
            set {
                this.RoleNameField = value;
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
        public string ServerRemoteName {
            get {
                return this.ServerRemoteNameField;
            }
            set {
                this.ServerRemoteNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteCode {
            get {
                return this.SiteCodeField;
            }
            set {
                this.SiteCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SslState {
            get {
                return this.SslStateField;
            }
            set {
                this.SslStateField = value;
            }
        }
    }
}
