/*
 * Lists the escort-required codes R, N and U with their descriptions for HL7 versions v23 to v281,
 * all as HL7 tables. They are stored by version in three dictionaries filled in the constructor.
 * RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class EscortRequiredAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public EscortRequiredAttribute() : base()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// v23 orders the codes N, R, U, while v231 onward orders them R, N, U. The
			// descriptions follow the same order in each version, so pairing by index still gives
			// N with "Not Required" in both: at index 0 in v23 and index 1 in v231.
			validVersionCodes[HL7Version.v23] = new string[] {"N", "R", "U"};
			validVersionCodes[HL7Version.v231] = new string[] {"R", "N", "U"};
			validVersionCodes[HL7Version.v24] = new string[] {"R", "N", "U"};
			validVersionCodes[HL7Version.v25] = new string[] {"R", "N", "U"};
			validVersionCodes[HL7Version.v251] = new string[] {"R", "N", "U"};
			validVersionCodes[HL7Version.v26] = new string[] {"R", "N", "U"};
			validVersionCodes[HL7Version.v27] = new string[] {"R", "N", "U"};
			validVersionCodes[HL7Version.v28] = new string[] {"R", "N", "U"};
			validVersionCodes[HL7Version.v281] = new string[] {"R", "N", "U"};
			// Reorder a code and its description together; moving only one attaches the wrong
			// text, for example R to "Not Required".
			validVersionDescriptions[HL7Version.v23] = new string[] {"Not Required", "Required", "Unknown"};
			validVersionDescriptions[HL7Version.v231] = new string[] {"Required", "Not Required", "Unknown"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Required", "Not Required", "Unknown"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Required", "Not Required", "Unknown"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Required", "Not Required", "Unknown"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Required", "Not Required", "Unknown"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Required", "Not Required", "Unknown"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Required", "Not Required", "Unknown"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Required", "Not Required", "Unknown"};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a new empty array each call, so no input produces an issue.
			return new ValidationIssue[] {};
		}
	}
}
