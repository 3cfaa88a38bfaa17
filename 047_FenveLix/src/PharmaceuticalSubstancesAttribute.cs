/*
 * Sets up three version-keyed maps for six versions, v25 through v281, all with the User table
 * type and one-element code and description arrays. The description "No suggested values" appears
 * only for v251, v26 and v27. RunRule returns no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

using FenveLix;

namespace FenveLix
{
	public class PharmaceuticalSubstancesAttribute : RuleAttribute
	{
		/// <summary>
		/// Each array matches, index for index, the description array under the same version key.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		
		public PharmaceuticalSubstancesAttribute()
		{
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// Versions before v25 have no key in any of the maps, so an indexer lookup for v24
			// would throw KeyNotFoundException.
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			// The three-full-stop strings of v251 and v26 and the single ellipsis character of v27
			// differ under ordinal comparison.
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };
			
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };
		}
		
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Yields a zero-length array, never null, for any input.
			return new ValidationIssue[0];
		}
	}
}
