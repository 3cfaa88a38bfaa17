namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "NDL", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NDL : WelriFen.DataTypes.AbstractDataType {
        
        private string BedField;
        
        private string BuildingField;
        
        private WelriFen.DataTypes.DTM EndDatetimeField;
        
        private HD FacilityField;
        
        private string FloorField;
        
        private string LocationStatusField;
        
        private CNN NameField;
        
        private string PatientLocationTypeField;
        
        private string PointofCareField;
        
        private string RoomField;
        
        private WelriFen.DataTypes.DTM StartDatetimeField;
        
        private HD facilityHDField;
        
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
        public WelriFen.DataTypes.DTM EndDatetime {
            get {
                return this.EndDatetimeField;
            }
            set {
                this.EndDatetimeField = value;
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
        public CNN Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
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
        public WelriFen.DataTypes.DTM StartDatetime {
            get {
                return this.StartDatetimeField;
            }
            set {
                this.StartDatetimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD facilityHD {
            get {
                return this.facilityHDField;
            }
            set {
                this.facilityHDField = value;
            }
        }
    }
}
