/*
 * Records the four package codes CS, BX, EA and SET, their descriptions and a User table type for
 * v26, v27, v28 and v281. Each instance builds these once in its constructor. The RunRule override
 * returns an empty issue list on every call.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class PackageAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PackageAttribute()
		{
			// Versions before v26 get no key here, so reading one with the indexer throws
			// KeyNotFoundException, while TryGetValue returns false.
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Each version gets its own array, so changing one version's codes leaves the others
			// untouched.
			validVersionCodes[HL7Version.v26] = new string[] { "CS", "BX", "EA", "SET" };
			validVersionCodes[HL7Version.v27] = new string[] { "CS", "BX", "EA", "SET" };
			validVersionCodes[HL7Version.v28] = new string[] { "CS", "BX", "EA", "SET" };
			validVersionCodes[HL7Version.v281] = new string[] { "CS", "BX", "EA", "SET" };

			validVersionDescriptions[HL7Version.v26] = new string[] { "Case", "Box", "Each", "Set" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Case", "Box", "Each", "Set" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Case", "Box", "Each", "Set" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Case", "Box", "Each", "Set" };

		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
