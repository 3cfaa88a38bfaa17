/*
 * Holds, for each HL7Version from v25 through v281, the override codes EXTN, INLV and EQV, their
 * descriptions, and a User table type, and supplies the RunRule hook inherited from RuleAttribute.
 * The constructor is the only code that writes the three dictionaries. RunRule reads none of its
 * arguments and returns no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class OverrideTypeAttribute : RuleAttribute
	{
		/// <summary>
		/// Allowed codes per version. Index i lines up with index i of validVersionDescriptions for
		/// the same version, so EXTN at 0 pairs with Extension Override at 0.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public OverrideTypeAttribute()
		{
			// Indexer assignment adds the key or overwrites an existing one, so a repeated version
			// line replaces the earlier entry instead of throwing the way Dictionary.Add would.
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			validVersionCodes[HL7Version.v25] = new string[] { "EXTN", "INLV", "EQV" };
			validVersionCodes[HL7Version.v251] = new string[] { "EXTN", "INLV", "EQV" };
			validVersionCodes[HL7Version.v26] = new string[] { "EXTN", "INLV", "EQV" };
			validVersionCodes[HL7Version.v27] = new string[] { "EXTN", "INLV", "EQV" };
			validVersionCodes[HL7Version.v28] = new string[] { "EXTN", "INLV", "EQV" };
			validVersionCodes[HL7Version.v281] = new string[] { "EXTN", "INLV", "EQV" };

			validVersionDescriptions[HL7Version.v25] = new string[] { "Extension Override", "Interval Override", "Equivalence Override" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Extension Override", "Interval Override", "Equivalence Override" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Extension Override", "Interval Override", "Equivalence Override" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Extension Override", "Interval Override", "Equivalence Override" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Extension Override", "Interval Override", "Equivalence Override" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Extension Override", "Interval Override", "Equivalence Override" };

		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
