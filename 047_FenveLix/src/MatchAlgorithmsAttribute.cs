/*
 * Keeps, for versions v24 through v281, a User table of two code strings with descriptions paired
 * by index. No version before v24 is keyed in any of the three maps. RunRule returns an empty
 * issue array.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MatchAlgorithmsAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MatchAlgorithmsAttribute() : base()
		{
			// Every version here maps to User; a lookup for v23 or earlier throws
			// KeyNotFoundException, since those keys are never added.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// The two code strings contain an underscore and a dotted numeric suffix and are
			// stored verbatim, so any comparison against them has to match that suffix exactly.
			validVersionCodes[HL7Version.v24] = new string[]{"LINKSOFT_2.01", "MATCHWARE_1.2"};
			validVersionCodes[HL7Version.v25] = new string[]{"LINKSOFT_2.01", "MATCHWARE_1.2"};
			validVersionCodes[HL7Version.v251] = new string[]{"LINKSOFT_2.01", "MATCHWARE_1.2"};
			validVersionCodes[HL7Version.v26] = new string[]{"LINKSOFT_2.01", "MATCHWARE_1.2"};
			validVersionCodes[HL7Version.v27] = new string[]{"LINKSOFT_2.01", "MATCHWARE_1.2"};
			validVersionCodes[HL7Version.v28] = new string[]{"LINKSOFT_2.01", "MATCHWARE_1.2"};
			validVersionCodes[HL7Version.v281] = new string[]{"LINKSOFT_2.01", "MATCHWARE_1.2"};

			// At v24 both descriptions are empty strings while the code list still holds two
			// entries, which keeps the two arrays the same length.
			validVersionDescriptions[HL7Version.v24] = new string[]{"", ""};
			// From v25 on, description index 0 pairs with the first code and index 1 with the
			// second.
			validVersionDescriptions[HL7Version.v25] = new string[]{"Proprietary algorithm for LinkSoft v2.01", "Proprietary algorithm for MatchWare v1.2"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Proprietary algorithm for LinkSoft v2.01", "Proprietary algorithm for MatchWare v1.2"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Proprietary algorithm for LinkSoft v2.01", "Proprietary algorithm for MatchWare v1.2"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Proprietary algorithm for LinkSoft v2.01", "Proprietary algorithm for MatchWare v1.2"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Proprietary algorithm for LinkSoft v2.01", "Proprietary algorithm for MatchWare v1.2"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Proprietary algorithm for LinkSoft v2.01", "Proprietary algorithm for MatchWare v1.2"};
		}

		/// <summary>
		/// Returns a zero-length array on every call; no argument is read.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
