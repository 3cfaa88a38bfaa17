/*
 * Holds, for v26 through v281, a code list of 0 to 4 with descriptions paired by index, plus a
 * table type, for a rule attribute whose RunRule reports nothing.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	public class CCLValueAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public CCLValueAttribute() 
		{
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			// The table type changes at this point: v26 and v27 map to User, while v28 and v281
			// map to HL7. The code lists stay the same across all four versions.
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			validVersionCodes[HL7Version.v26] = new string[]{"0", "1", "2", "3", "4"};
			validVersionCodes[HL7Version.v27] = new string[]{"0", "1", "2", "3", "4"};
			validVersionCodes[HL7Version.v28] = new string[]{"0", "1", "2", "3", "4"};
			validVersionCodes[HL7Version.v281] = new string[]{"0", "1", "2", "3", "4"};
			// Descriptions pair with codes by index: "0" maps to "Nothing obvious" and "4" maps to
			// "Very high".
			validVersionDescriptions[HL7Version.v26] = new string[]{"Nothing obvious", "Low", "Moderate", "High", "Very high"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Nothing obvious", "Low", "Moderate", "High", "Very high"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Nothing obvious", "Low", "Moderate", "High", "Very high"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Nothing obvious", "Low", "Moderate", "High", "Very high"};
		}
		
		/// <summary>
		/// Always returns an empty array, whatever the arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
