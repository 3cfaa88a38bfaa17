/*
 * Maps each HL7Version from v24 through v281, skipping v231, to the packaging status codes 0, 1
 * and 2, their descriptions and a User table type. The three dictionaries share the same seven
 * keys. Within a version, the code and description arrays are read side by side by position.
 * RunRule is the RuleAttribute override; it ignores its name, owningObject and value arguments.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
	public class PackagingStatusCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes are held as strings such as 1, not as integers.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public PackagingStatusCodeAttribute()
		{
			// The keys set here must match the keys of the code and description maps below. A
			// version added to one map but not the others gets answers from only some of the maps.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Worked pairing: code 1 sits at index 1, so its description is index 1 of the
			// matching description array, Packaged service (status indicator N, or no HCPCS code
			// and certain revenue codes).
			validVersionCodes[HL7Version.v24] = new string[] { "0", "1", "2" };
			validVersionCodes[HL7Version.v25] = new string[] { "0", "1", "2" };
			validVersionCodes[HL7Version.v251] = new string[] { "0", "1", "2" };
			validVersionCodes[HL7Version.v26] = new string[] { "0", "1", "2" };
			validVersionCodes[HL7Version.v27] = new string[] { "0", "1", "2" };
			validVersionCodes[HL7Version.v28] = new string[] { "0", "1", "2" };
			validVersionCodes[HL7Version.v281] = new string[] { "0", "1", "2" };

			validVersionDescriptions[HL7Version.v24] = new string[] { "Not packaged", "Packaged service (status indicator N, or no HCPCS code and certain revenue codes)", "Packaged as part of partial hospitalization per diem or daily mental health service per diem" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Not packaged", "Packaged service (status indicator N, or no HCPCS code and certain revenue codes)", "Packaged as part of partial hospitalization per diem or daily mental health service per diem" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Not packaged", "Packaged service (status indicator N, or no HCPCS code and certain revenue codes)", "Packaged as part of partial hospitalization per diem or daily mental health service per diem" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Not packaged", "Packaged service (status indicator N, or no HCPCS code and certain revenue codes)", "Packaged as part of partial hospitalization per diem or daily mental health service per diem" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Not packaged", "Packaged service (status indicator N, or no HCPCS code and certain revenue codes)", "Packaged as part of partial hospitalization per diem or daily mental health service per diem" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Not packaged", "Packaged service (status indicator N, or no HCPCS code and certain revenue codes)", "Packaged as part of partial hospitalization per diem or daily mental health service per diem" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Not packaged", "Packaged service (status indicator N, or no HCPCS code and certain revenue codes)", "Packaged as part of partial hospitalization per diem or daily mental health service per diem" };

		}

		/// <summary>
		/// Returns a fresh zero-length array on each call, so callers looping over the result do
		/// nothing, and no two calls share an instance.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
