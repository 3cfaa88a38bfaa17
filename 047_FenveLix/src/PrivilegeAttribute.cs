/*
 * Holds, per HL7Version from v25 to v281, a table type and one-element code and description arrays
 * for the privilege rule, all set in the constructor; RunRule returns no issues.
 */
#region using
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
#endregion
namespace FenveLix
{
	public class PrivilegeAttribute: RuleAttribute
	{
		  /// <summary>
		  /// Only v25 and later have keys, so looking up v23, v231 or v24 with the indexer throws
		  /// KeyNotFoundException.
		  /// </summary>
		  private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public PrivilegeAttribute()
		{
			// The table type changes with the version: v25 is HL7, while v251 and later are User.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// v251 to v27 carry "No suggested values"; the other versions carry a different single
			// entry.
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };

		}
		/// <summary>
		/// Always returns a new empty array.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] {};
		}

	}
}
