/*
 * Sets up version-keyed code, description and User table-type maps for v23, v24, v25, v251, v26,
 * v27, v28 and v281, with no entry for v231. Each version holds a single code with a single
 * description. RunRule is overridden to return no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class PatientChargeAdjustmentAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PatientChargeAdjustmentAttribute()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Each array has exactly one element, so Length is 1 for every version. v23 to v25,
			// v28 and v281 share one code string, and v251 and v26 share another.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			// The v27 code is a single ellipsis character, not the three dots used for v251 and
			// v26, so an ordinal string comparison treats them as different codes.
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };

			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// The versions whose code is the three-dot or ellipsis string pair it with No
			// suggested values defined.
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };

		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
