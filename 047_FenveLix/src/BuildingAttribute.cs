/*
 * Builds, for each HL7Version key, a table type and two parallel string arrays, one of codes and
 * one of descriptions, for a rule attribute whose RunRule reports nothing. The constructor fills
 * three instance dictionaries that share the same nine version keys. Index i of a version's code
 * array pairs with index i of its description array.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	public class BuildingAttribute : RuleAttribute
	{
		/// <summary>
		/// Per-version allowed codes. Each array lines up by index with the array stored under the
		/// same key in validVersionDescriptions.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Records whether each version's table is User or HL7; here every key maps to User.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public BuildingAttribute() 
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v23] = new string[]{""};
			validVersionCodes[HL7Version.v231] = new string[]{""};
			validVersionCodes[HL7Version.v24] = new string[]{""};
			validVersionCodes[HL7Version.v25] = new string[]{""};
			// v251 and v26 store three ASCII dots, while v27 stores the single ellipsis character,
			// so an ordinal comparison treats them as different strings.
			validVersionCodes[HL7Version.v251] = new string[]{"..."};
			validVersionCodes[HL7Version.v26] = new string[]{"..."};
			validVersionCodes[HL7Version.v27] = new string[]{"…"};
			validVersionCodes[HL7Version.v28] = new string[]{""};
			validVersionCodes[HL7Version.v281] = new string[]{""};
			validVersionDescriptions[HL7Version.v23] = new string[]{""};
			validVersionDescriptions[HL7Version.v231] = new string[]{""};
			validVersionDescriptions[HL7Version.v24] = new string[]{""};
			validVersionDescriptions[HL7Version.v25] = new string[]{""};
			// Only v251, v26 and v27 have description text; the other versions hold an empty
			// string, matching the code entries index for index.
			validVersionDescriptions[HL7Version.v251] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"No suggested values defined"};
			validVersionDescriptions[HL7Version.v28] = new string[]{""};
			validVersionDescriptions[HL7Version.v281] = new string[]{""};
		}
		
		/// <summary>
		/// Returns a new empty array for any name, owner or value, null included, so this rule
		/// yields no ValidationIssue.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
