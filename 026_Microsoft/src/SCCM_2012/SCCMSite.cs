namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMSite", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMSite {
        
        private int AssignedBoundaryGroupCountField;
        
        private uint BuildNumberField;
        
        private string InstallDirField;
        
        private string ReportingSiteCodeField;
        
        private uint RequestedStatusField;
        
        private string ServerNameField;
        
        private string SiteCodeField;
        
        private string SiteCodeAndNameField;
        
        private string SiteNameField;
        
        private uint StatusField;
        
        private string TimeZoneInfoField;
        
        private uint TypeField;
        
        private string VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssignedBoundaryGroupCount {
            get {
                return this.AssignedBoundaryGroupCountField;
            }
            set {
                this.AssignedBoundaryGroupCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint BuildNumber {
            get {
                return this.BuildNumberField;
            }
            set {
                this.BuildNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallDir {
            get {
                return this.InstallDirField;
            }
            set {
                this.InstallDirField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportingSiteCode {
            get {
                return this.ReportingSiteCodeField;
            }
            set {
                this.ReportingSiteCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint RequestedStatus {
            get {
                return this.RequestedStatusField;
            }
            set {
                this.RequestedStatusField = value;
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
        public string SiteCode {
            get {
                return this.SiteCodeField;
            }
            set {
                this.SiteCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteCodeAndName {
            get {
                return this.SiteCodeAndNameField;
            }
            set {
                this.SiteCodeAndNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                this.SiteNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeZoneInfo {
            get {
                return this.TimeZoneInfoField;
            }
            set {
                this.TimeZoneInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
}
