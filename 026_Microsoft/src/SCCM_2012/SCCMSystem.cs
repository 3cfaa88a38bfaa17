namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMSystem", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMSystem {
        
        private System.DateTime CreationDateField;
        
        private string[] IPAddressesField;
        
        private string[] IPSubnetsField;
        
        private string[] IPv6AddressesField;
        
        private string[] IPv6PrefixesField;
        
        private bool IsVirtualMachineField;
        
        private string[] MACAddressesField;
        
        private string NameField;
        
        private string NetbiosNameField;
        
        private string OperatingSystemNameandVersionField;
        
        private string ResourceDomainORWorkgroupField;
        
        private uint ResourceIdField;
        
        private string SIDField;
        
        private string SMBIOSGUIDField;
        
        private string[] SMSAssignedSitesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreationDate {
            get {
                return this.CreationDateField;
            }
            set {
                this.CreationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IPAddresses {
            get {
                return this.IPAddressesField;
            }
            set {
                this.IPAddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IPSubnets {
            get {
                return this.IPSubnetsField;
            }
            set {
                this.IPSubnetsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IPv6Addresses {
            get {
                return this.IPv6AddressesField;
            }
            set {
                this.IPv6AddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IPv6Prefixes {
            get {
                return this.IPv6PrefixesField;
            }
            set {
                this.IPv6PrefixesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVirtualMachine {
            get {
                return this.IsVirtualMachineField;
            }
            set {
                this.IsVirtualMachineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] MACAddresses {
            get {
                return this.MACAddressesField;
            }
            set {
                this.MACAddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetbiosName {
            get {
                return this.NetbiosNameField;
            }
            set {
                this.NetbiosNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperatingSystemNameandVersion {
            get {
                return this.OperatingSystemNameandVersionField;
            }
            set {
                this.OperatingSystemNameandVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceDomainORWorkgroup {
            get {
                return this.ResourceDomainORWorkgroupField;
            }
            set {
                this.ResourceDomainORWorkgroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ResourceId {
            get {
                return this.ResourceIdField;
            }
            set {
                this.ResourceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SID {
            get {
                return this.SIDField;
            }
            set {
                this.SIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMBIOSGUID {
            get {
                return this.SMBIOSGUIDField;
            }
            set {
                this.SMBIOSGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SMSAssignedSites {
            get {
                return this.SMSAssignedSitesField;
            }
            set {
                this.SMSAssignedSitesField = value;
            }
        }
    }
}
