namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_LA1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_LA1 : WelriFen.DataTypes.AbstractDataType {
        
        private string addresstypeField;
        
        private string bedField;
        
        private string buildingField;
        
        private string cityField;
        
        private string countryField;
        
        private FenveLix.HD facilityHDField;
        
        private string floorField;
        
        private string locationstatusField;
        
        private string otherdesignationField;
        
        private string othergeographicdesignationField;
        
        private string personlocationtypeField;
        
        private string pointofcareSTField;
        
        private string roomField;
        
        private string stateorprovinceField;
        
        private string streetaddressField;
        
        private string ziporpostalcodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string addresstype {
            get {
                return this.addresstypeField;
            }
            set {
                if ((object.ReferenceEquals(this.addresstypeField, value) != true)) {
                    this.addresstypeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bed {
            get {
                return this.bedField;
            }
            set {
                if ((object.ReferenceEquals(this.bedField, value) != true)) {
                    this.bedField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string building {
            get {
                return this.buildingField;
            }
            set {
                if ((object.ReferenceEquals(this.buildingField, value) != true)) {
                    this.buildingField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                if ((object.ReferenceEquals(this.cityField, value) != true)) {
                    this.cityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string country {
            get {
                return this.countryField;
            }
            set {
                if ((object.ReferenceEquals(this.countryField, value) != true)) {
                    this.countryField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD facilityHD {
            get {
                return this.facilityHDField;
            }
            set {
                if ((object.ReferenceEquals(this.facilityHDField, value) != true)) {
                    this.facilityHDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string floor {
            get {
                return this.floorField;
            }
            set {
                if ((object.ReferenceEquals(this.floorField, value) != true)) {
                    this.floorField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string locationstatus {
            get {
                return this.locationstatusField;
            }
            set {
                if ((object.ReferenceEquals(this.locationstatusField, value) != true)) {
                    this.locationstatusField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string otherdesignation {
            get {
                return this.otherdesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.otherdesignationField, value) != true)) {
                    this.otherdesignationField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string othergeographicdesignation {
            get {
                return this.othergeographicdesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.othergeographicdesignationField, value) != true)) {
                    this.othergeographicdesignationField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string personlocationtype {
            get {
                return this.personlocationtypeField;
            }
            set {
                if ((object.ReferenceEquals(this.personlocationtypeField, value) != true)) {
                    this.personlocationtypeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pointofcareST {
            get {
                return this.pointofcareSTField;
            }
            set {
                if ((object.ReferenceEquals(this.pointofcareSTField, value) != true)) {
                    this.pointofcareSTField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string room {
            get {
                return this.roomField;
            }
            set {
                if ((object.ReferenceEquals(this.roomField, value) != true)) {
                    this.roomField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string stateorprovince {
            get {
                return this.stateorprovinceField;
            }
            set {
                if ((object.ReferenceEquals(this.stateorprovinceField, value) != true)) {
                    this.stateorprovinceField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string streetaddress {
            get {
                return this.streetaddressField;
            }
            set {
                if ((object.ReferenceEquals(this.streetaddressField, value) != true)) {
                    this.streetaddressField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ziporpostalcode {
            get {
                return this.ziporpostalcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ziporpostalcodeField, value) != true)) {
                    this.ziporpostalcodeField = value;
                }
            }
        }
    }
}
