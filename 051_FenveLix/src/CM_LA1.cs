using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_LA1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_LA1 : AbstractDataType {
		private string addresstypeField;
		private string bedField;
		private string buildingField;
		private string cityField;
		private string countryField;
		private HD facilityHDField;
		private string floorField;
		private string locationstatusField;
		private string otherdesignationField;
		private string othergeographicdesignationField;
		private string personlocationtypeField;
		private string pointofcareField;
		private string roomField;
		private string stateorprovinceField;
		private string streetaddressField;
		private string ziporpostalcodeField;
		
		[DataMemberAttribute()]
		public string addresstype {
			get {
				return this.addresstypeField;
			}
			set {
				this.addresstypeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string bed {
			get {
				return this.bedField;
			}
			set {
				this.bedField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string building {
			get {
				return this.buildingField;
			}
			set {
				this.buildingField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string city {
			get {
				return this.cityField;
			}
			set {
				this.cityField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string country {
			get {
				return this.countryField;
			}
			set {
				this.countryField = value;
			}
		}
		
		[DataMemberAttribute()]
		public HD facilityHD {
			get {
				return this.facilityHDField;
			}
			set {
				this.facilityHDField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string floor {
			get {
				return this.floorField;
			}
			set {
				this.floorField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string locationstatus {
			get {
				return this.locationstatusField;
			}
			set {
				this.locationstatusField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string otherdesignation {
			get {
				return this.otherdesignationField;
			}
			set {
				this.otherdesignationField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string othergeographicdesignation {
			get {
				return this.othergeographicdesignationField;
			}
			set {
				this.othergeographicdesignationField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string personlocationtype {
			get {
				return this.personlocationtypeField;
			}
			set {
				this.personlocationtypeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string pointofcare {
			get {
				return this.pointofcareField;
			}
			set {
				this.pointofcareField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string room {
			get {
				return this.roomField;
			}
			set {
				this.roomField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string stateorprovince {
			get {
				return this.stateorprovinceField;
			}
			set {
				this.stateorprovinceField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string streetaddress {
			get {
				return this.streetaddressField;
			}
			set {
				this.streetaddressField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string ziporpostalcode {
			get {
				return this.ziporpostalcodeField;
			}
			set {
				this.ziporpostalcodeField = value;
			}
		}
	}
}
