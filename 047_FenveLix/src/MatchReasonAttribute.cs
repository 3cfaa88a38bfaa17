/*
 * Stores four match-reason codes for versions v24 through v281, with descriptions in the same
 * order and a table type per version. The code and description lists are identical across all
 * seven versions. Only the table type changes: it is HL7 at v24 and User from v25 on. RunRule
 * returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MatchReasonAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MatchReasonAttribute() : base()
		{
			// v24 is the only version marked HL7 even though its codes equal those of v25. The
			// table type therefore depends on the version key alone and cannot be inferred from
			// the code list.
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Two-letter codes: index 0, "DB", pairs with "Match on Date of Birth", and index 3,
			// "SS", pairs with the last description.
			validVersionCodes[HL7Version.v24] = new string[]{"DB", "NA", "NP", "SS"};
			validVersionCodes[HL7Version.v25] = new string[]{"DB", "NA", "NP", "SS"};
			validVersionCodes[HL7Version.v251] = new string[]{"DB", "NA", "NP", "SS"};
			validVersionCodes[HL7Version.v26] = new string[]{"DB", "NA", "NP", "SS"};
			validVersionCodes[HL7Version.v27] = new string[]{"DB", "NA", "NP", "SS"};
			validVersionCodes[HL7Version.v28] = new string[]{"DB", "NA", "NP", "SS"};
			validVersionCodes[HL7Version.v281] = new string[]{"DB", "NA", "NP", "SS"};

			// Four descriptions per version, in the same order as the four codes above.
			validVersionDescriptions[HL7Version.v24] = new string[]{"Match on Date of Birth", "Match on Name (Alpha Match)", "Match on Name (Phonetic Match)", "Match on Social Security Number"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Match on Date of Birth", "Match on Name (Alpha Match)", "Match on Name (Phonetic Match)", "Match on Social Security Number"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Match on Date of Birth", "Match on Name (Alpha Match)", "Match on Name (Phonetic Match)", "Match on Social Security Number"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Match on Date of Birth", "Match on Name (Alpha Match)", "Match on Name (Phonetic Match)", "Match on Social Security Number"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Match on Date of Birth", "Match on Name (Alpha Match)", "Match on Name (Phonetic Match)", "Match on Social Security Number"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Match on Date of Birth", "Match on Name (Alpha Match)", "Match on Name (Phonetic Match)", "Match on Social Security Number"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Match on Date of Birth", "Match on Name (Alpha Match)", "Match on Name (Phonetic Match)", "Match on Social Security Number"};
		}

		/// <summary>
		/// Returns a new empty array for any name, owner or value; the parameters are not read.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
