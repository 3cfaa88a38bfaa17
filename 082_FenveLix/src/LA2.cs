namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LA2", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class LA2 : WelriFen.DataTypes.AbstractDataType {
        
        private string AddressTypeField;
        
        private string BedField;
        
        private string BuildingField;
        
        private string CityField;
        
        private string CountryField;
        
        private HD FacilityField;
        
        private string FloorField;
        
        private string LocationStatusField;
        
        private string OtherDesignationField;
        
        private string OtherGeographicDesignationField;
        
        private string PatientLocationTypeField;
        
        private string PointofCareField;
        
        private string RoomField;
        
        private string StateorProvinceField;
        
        private string StreetAddressField;
        
        private string ZiporPostalCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressType {
            get {
                return this.AddressTypeField;
            }
            set {
                this.AddressTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bed {
            get {
                return this.BedField;
            }
            set {
                this.BedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Building {
            get {
                return this.BuildingField;
            }
            set {
                this.BuildingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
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
        public string Floor {
            get {
                return this.FloorField;
            }
            set {
                this.FloorField = value;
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
        public string OtherDesignation {
            get {
                return this.OtherDesignationField;
            }
            set {
                this.OtherDesignationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherGeographicDesignation {
            get {
                return this.OtherGeographicDesignationField;
            }
            set {
                this.OtherGeographicDesignationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientLocationType {
            get {
                return this.PatientLocationTypeField;
            }
            set {
                this.PatientLocationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PointofCare {
            get {
                return this.PointofCareField;
            }
            set {
                this.PointofCareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Room {
            get {
                return this.RoomField;
            }
            set {
                this.RoomField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateorProvince {
            get {
                return this.StateorProvinceField;
            }
            set {
                this.StateorProvinceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetAddress {
            get {
                return this.StreetAddressField;
            }
            set {
                this.StreetAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZiporPostalCode {
            get {
                return this.ZiporPostalCodeField;
            }
            set {
                this.ZiporPostalCodeField = value;
            }
        }
    }
}
