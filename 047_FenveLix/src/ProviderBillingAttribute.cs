using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProviderBillingAttribute : RuleAttribute
	{
		/// <summary>
		/// Keys here must match those in validVersionDescriptions, so that each code list has a
		/// description list of equal length.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProviderBillingAttribute()
		{
			// All nine versions share the HL7 table type. Versions absent from this list have no
			// entry in any of the three dictionaries.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			validVersionCodes[HL7Version.v23] = new string[]{"I","P"};
			// The order here is P, I: index 0 is P and matches "Provider does own billing" at
			// index 0 of the v231 descriptions.
			validVersionCodes[HL7Version.v231] = new string[]{"P","I"};
			validVersionCodes[HL7Version.v24] = new string[]{"I","P"};
			validVersionCodes[HL7Version.v25] = new string[]{"I","P"};
			validVersionCodes[HL7Version.v251] = new string[]{"I","P"};
			validVersionCodes[HL7Version.v26] = new string[]{"I","P"};
			validVersionCodes[HL7Version.v27] = new string[]{"I","P"};
			validVersionCodes[HL7Version.v28] = new string[]{"I","P"};
			validVersionCodes[HL7Version.v281] = new string[]{"I","P"};
			
			validVersionDescriptions[HL7Version.v23] = new string[]{"Institution bills for provider","Provider does own billing"};
			validVersionDescriptions[HL7Version.v231] = new string[]{"Provider does own billing","Institution bills for provider"};
			validVersionDescriptions[HL7Version.v24] = new string[]{"Institution bills for provider","Provider does own billing"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Institution bills for provider","Provider does own billing"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Institution bills for provider","Provider does own billing"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Institution bills for provider","Provider does own billing"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Institution bills for provider","Provider does own billing"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Institution bills for provider","Provider does own billing"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Institution bills for provider","Provider does own billing"};
		}

		/// <summary>
		/// Returns a fresh empty array whatever is passed in.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
