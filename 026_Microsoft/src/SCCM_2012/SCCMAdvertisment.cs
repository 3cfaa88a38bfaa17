namespace SCCM_2012 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMAdvertisment", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMAdvertisment {
        
        private uint ActionInProgressField;
        
        private uint AdvertFlagsField;
        
        private string AdvertisementIDField;
        
        private string AdvertisementNameField;
        
        private bool AssignedScheduleEnabledField;
        
        private bool AssignedScheduleIsGMTField;
        
        private uint AssignmentIDField;
        
        private string CollectionIDField;
        
        private string CommentField;
        
        private uint DeviceFlagsField;
        
        private System.DateTime ExpirationTimeField;
        
        private bool ExpirationTimeEnabledField;
        
        private bool ExpirationTimeIsGMTField;
        
        private string HierarchyPathField;
        
        private bool IncludeSubCollectionField;
        
        private uint MandatoryCountdownField;
        
        private uint OfferTypeField;
        
        private string PackageIDField;
        
        private System.DateTime PresentTimeField;
        
        private bool PresentTimeEnabledField;
        
        private bool PresentTimeIsGMTField;
        
        private uint PriorityField;
        
        private string ProgramNameField;
        
        private uint RemoteClientFlagsField;
        
        private string SourceSiteField;
        
        private uint TimeFlagsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ActionInProgress {
            get {
                return this.ActionInProgressField;
            }
            set {
                this.ActionInProgressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint AdvertFlags {
            get {
                return this.AdvertFlagsField;
            }
            set {
                this.AdvertFlagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdvertisementID {
            get {
                return this.AdvertisementIDField;
            }
            set {
                this.AdvertisementIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdvertisementName {
            get {
                return this.AdvertisementNameField;
            }
            set {
                this.AdvertisementNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AssignedScheduleEnabled {
            get {
                return this.AssignedScheduleEnabledField;
            }
            set {
                this.AssignedScheduleEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AssignedScheduleIsGMT {
            get {
                return this.AssignedScheduleIsGMTField;
            }
            set {
                this.AssignedScheduleIsGMTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint AssignmentID {
            get {
                return this.AssignmentIDField;
            }
            set {
                this.AssignmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectionID {
            get {
                return this.CollectionIDField;
            }
            set {
                this.CollectionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint DeviceFlags {
            get {
                return this.DeviceFlagsField;
            }
            set {
                this.DeviceFlagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpirationTime {
            get {
                return this.ExpirationTimeField;
            }
            set {
                this.ExpirationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExpirationTimeEnabled {
            get {
                return this.ExpirationTimeEnabledField;
            }
            set {
                this.ExpirationTimeEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExpirationTimeIsGMT {
            get {
                return this.ExpirationTimeIsGMTField;
            }
            set {
                this.ExpirationTimeIsGMTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HierarchyPath {
            get {
                return this.HierarchyPathField;
            }
            set {
                this.HierarchyPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeSubCollection {
            get {
                return this.IncludeSubCollectionField;
            }
            set {
                this.IncludeSubCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint MandatoryCountdown {
            get {
                return this.MandatoryCountdownField;
            }
            set {
                this.MandatoryCountdownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint OfferType {
            get {
                return this.OfferTypeField;
            }
            set {
                this.OfferTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageID {
            get {
                return this.PackageIDField;
            }
            set {
                this.PackageIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PresentTime {
            get {
                return this.PresentTimeField;
            }
            set {
                this.PresentTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PresentTimeEnabled {
            get {
                return this.PresentTimeEnabledField;
            }
            set {
                this.PresentTimeEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PresentTimeIsGMT {
            get {
                return this.PresentTimeIsGMTField;
            }
            set {
                this.PresentTimeIsGMTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgramName {
            get {
                return this.ProgramNameField;
            }
            set {
                this.ProgramNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint RemoteClientFlags {
            get {
                return this.RemoteClientFlagsField;
            }
            set {
                this.RemoteClientFlagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceSite {
            get {
                return this.SourceSiteField;
            }
            set {
                this.SourceSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint TimeFlags {
            get {
                return this.TimeFlagsField;
            }
            set {
                this.TimeFlagsField = value;
            }
        }
    }
}
