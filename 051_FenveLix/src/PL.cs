namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PL : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.HD AssigningAuthorityforLocationField;
        
        private FenveLix.HD BedField;
        
        private FenveLix.HD BuildingField;
        
        private FenveLix.EI ComprehensiveLocationIdentifierField;
        
        private FenveLix.HD FacilityField;
        
        private FenveLix.HD FloorField;
        
        private string LocationDescriptionField;
        
        private string LocationStatusField;
        
        private string PersonLocationTypeField;
        
        private FenveLix.HD PointofCareField;
        
        private FenveLix.HD RoomField;
        
        private FenveLix.HD facilityHDField;
        
        private string pointofcareIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD AssigningAuthorityforLocation {
            get {
                return this.AssigningAuthorityforLocationField;
            }
            set {
                this.AssigningAuthorityforLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD Bed {
            get {
                return this.BedField;
            }
            set {
                this.BedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD Building {
            get {
                return this.BuildingField;
            }
            set {
                this.BuildingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EI ComprehensiveLocationIdentifier {
            get {
                return this.ComprehensiveLocationIdentifierField;
            }
            set {
                this.ComprehensiveLocationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD Facility {
            get {
                return this.FacilityField;
            }
            set {
                this.FacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD Floor {
            get {
                return this.FloorField;
            }
            set {
                this.FloorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationDescription {
            get {
                return this.LocationDescriptionField;
            }
            set {
                this.LocationDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationStatus {
            get {
                return this.LocationStatusField;
            }
            set {
                this.LocationStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonLocationType {
            get {
                return this.PersonLocationTypeField;
            }
            set {
                this.PersonLocationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD PointofCare {
            get {
                return this.PointofCareField;
            }
            set {
                this.PointofCareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD Room {
            get {
                return this.RoomField;
            }
            set {
                this.RoomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD facilityHD {
            get {
                return this.facilityHDField;
            }
            set {
                this.facilityHDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pointofcareID {
            get {
                return this.pointofcareIDField;
            }
            set {
                this.pointofcareIDField = value;
            }
        }
    }
}
