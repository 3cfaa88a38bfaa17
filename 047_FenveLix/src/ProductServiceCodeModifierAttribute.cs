/*
 * Holds a user table type plus single-entry code and description arrays for HL7 versions v26, v27,
 * v28 and v281, all built in the constructor. RunRule reads neither these tables nor its
 * arguments, and it reports no issues.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProductServiceCodeModifierAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProductServiceCodeModifierAttribute()
		{
			// Indexer assignment adds or replaces an entry. Repeating a version key would silently
			// overwrite the earlier value instead of throwing as Add does.
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v26] = new string[]{"..."};
			validVersionCodes[HL7Version.v27] = new string[]{"…"};
			validVersionCodes[HL7Version.v28] = new string[]{""};
			validVersionCodes[HL7Version.v281] = new string[]{""};
			
			validVersionDescriptions[HL7Version.v26] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[]{""};
			validVersionDescriptions[HL7Version.v281] = new string[]{""};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a new empty array on every call, never null.
			return new ValidationIssue[0];
		}
	}
}
