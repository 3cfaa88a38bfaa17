using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "DLN", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class DLN : AbstractDataType
	{
		
		private string DriversLicenseNumberField;
		
		private WelriFen.DataTypes.DT ExpirationDateField;
		
		private CWE IssuingStateProvinceCountryField;
		
		private string LicenseNumberField;

		[DataMember]
		public string DriversLicenseNumber
		{
			get
			{
				return this.DriversLicenseNumberField;
			}
			set
			{
				this.DriversLicenseNumberField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.DT ExpirationDate
		{
			get
			{
				return this.ExpirationDateField;
			}
			set
			{
				this.ExpirationDateField = value;
			}
		}

		[DataMember]
		public CWE IssuingStateProvinceCountry
		{
			get
			{
				return this.IssuingStateProvinceCountryField;
			}
			set
			{
				this.IssuingStateProvinceCountryField = value;
			}
		}

		[DataMember]
		public string LicenseNumber
		{
			get
			{
				return this.LicenseNumberField;
			}
			set
			{
				this.LicenseNumberField = value;
			}
		}
	}
}
