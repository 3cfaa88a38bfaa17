/*
 * Holds, per HL7Version, a table type and one-element code and description arrays for the primary
 * language rule, all set in the constructor; RunRule reports no issues.
 */
#region using
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
#endregion
namespace FenveLix
{
	public class PrimaryLanguageAttribute: RuleAttribute
	{
		  /// <summary>
		  /// The keys are v23 and v24 through v281. v231 has no entry, so the indexer throws
		  /// KeyNotFoundException for it.
		  /// </summary>
		  private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		  private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		  /// <summary>
		  /// Every version present maps to User rather than HL7.
		  /// </summary>
		  private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public PrimaryLanguageAttribute()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Each version gets an array of exactly one entry, so a length check alone cannot tell
			// the versions apart; only the entry text varies by version.
			validVersionCodes[HL7Version.v23] = new string[] { "" };
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };
			validVersionDescriptions[HL7Version.v23] = new string[] { "" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// v251 to v27 carry the description "no suggested values"; the other versions carry a
			// different single entry.
			validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "no suggested values" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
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
