namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PL : WelriFen.DataTypes.AbstractDataType {
        
        private HD AssigningAuthorityforLocationField;
        
        private HD BedField;
        
        private HD BuildingField;
        
        private EI ComprehensiveLocationIdentifierField;
        
        private HD FacilityField;
        
        private HD FloorField;
        
        private string LocationDescriptionField;
        
        private string LocationStatusField;
        
        private string PersonLocationTypeField;
        
        private HD PointofCareField;
        
        private HD RoomField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD AssigningAuthorityforLocation {
            get {
                return this.AssigningAuthorityforLocationField;
            }
            set {
                this.AssigningAuthorityforLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD Bed {
            get {
                return this.BedField;
            }
            set {
                this.BedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD Building {
            get {
                return this.BuildingField;
            }
            set {
                this.BuildingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ComprehensiveLocationIdentifier {
            get {
                return this.ComprehensiveLocationIdentifierField;
            }
            set {
                this.ComprehensiveLocationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD Facility {
            get {
                return this.FacilityField;
            }
            set {
                this.FacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD Floor {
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
        public HD PointofCare {
            get {
                return this.PointofCareField;
            }
            set {
                this.PointofCareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD Room {
            get {
                return this.RoomField;
            }
            set {
                this.RoomField = value;
            }
        }
    }
}
