/*
 * Fills version-keyed code, description and table-type maps for v27, v28 and v281 only, each
 * marked User, and supplies a RunRule override that reports no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class PackageTypeAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PackageTypeAttribute()
		{
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Each version holds a one-element code array matched by a one-element description
			// array, so Length is 1, not 0, and the two arrays stay the same length for every
			// version.
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };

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
