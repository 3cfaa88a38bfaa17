/*
 * Builds three version-keyed lookup tables for the employment status field: the listed codes,
 * their description texts at matching indexes, and the table type, which is User for every version
 * here. The constructor fills them once; RunRule returns an empty issue list without consulting
 * its arguments.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class EmploymentStatusAttribute : RuleAttribute
	{
		/// <summary>
		/// For each version, the code array and the description array under the same key have equal
		/// length, and index i of one describes index i of the other. Any edit must keep both in
		/// step.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public EmploymentStatusAttribute() : base()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			validVersionCodes[HL7Version.v23] = new string[] {""};
			// v24 lists 14 codes, including F, P and D beside the numeric ones, so positions
			// differ from later versions. Code "2" sits at index 3 here ("Part time employed") but
			// at index 1 in v25, with the same text. Look up a code's description only within its
			// own version's arrays.
			validVersionCodes[HL7Version.v24] = new string[] {"1", "F", "P", "2", "D", "4", "C", "L", "T", "3", "5", "6", "O", "9"};
			validVersionCodes[HL7Version.v25] = new string[] {"1", "2", "4", "C", "L", "T", "3", "5", "6", "O", "9"};
			validVersionCodes[HL7Version.v251] = new string[] {"1", "2", "4", "C", "L", "T", "3", "5", "6", "O", "9"};
			// v26 adds a leading three-dot code paired with "see chapter 6". This shifts every
			// other entry one place right compared with v25, which is why v26 has 12 entries
			// against 11.
			validVersionCodes[HL7Version.v26] = new string[] {"...", "1", "2", "4", "C", "L", "T", "3", "5", "6", "O", "9"};
			validVersionCodes[HL7Version.v27] = new string[] {"1", "2", "4", "C", "L", "T", "3", "5", "6", "O", "9"};
			validVersionCodes[HL7Version.v28] = new string[] {"1", "2", "4", "C", "L", "T", "3", "5", "6", "O", "9"};
			validVersionCodes[HL7Version.v281] = new string[] {"1", "2", "4", "C", "L", "T", "3", "5", "6", "O", "9"};
			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Full time employed", "Full Time", "Part Time", "Part time employed", "Per Diem", "Self-employed,", "Contract, per diem", "Leave of absence (e.g. Family leave, sabbatical, etc.)", "Temporarily unemployed", "Unemployed", "Retired", "On active military duty", "Other", "Unknown"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Full time employed", "Part time employed", "Self-employed,", "Contract, per diem", "Leave of absence (e.g. Family leave, sabbatical, etc.)", "Temporarily unemployed", "Unemployed", "Retired", "On active military duty", "Other", "Unknown"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Full time employed", "Part time employed", "Self-employed,", "Contract, per diem", "Leave of absence (e.g. Family leave, sabbatical, etc.)", "Temporarily unemployed", "Unemployed", "Retired", "On active military duty", "Other", "Unknown"};
			// From v26 on, the leave-of-absence text writes "e.g.," with a comma, where v24 to
			// v251 write "e.g." without one. Exact-text matching of that entry across versions
			// therefore fails.
			validVersionDescriptions[HL7Version.v26] = new string[] {"see chapter 6", "Full time employed", "Part time employed", "Self-employed,", "Contract, per diem", "Leave of absence (e.g., family leave, sabbatical, etc.)", "Temporarily unemployed", "Unemployed", "Retired", "On active military duty", "Other", "Unknown"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Full time employed", "Part time employed", "Self-employed,", "Contract, per diem", "Leave of absence (e.g., family leave, sabbatical, etc.)", "Temporarily unemployed", "Unemployed", "Retired", "On active military duty", "Other", "Unknown"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Full time employed", "Part time employed", "Self-employed,", "Contract, per diem", "Leave of absence (e.g., family leave, sabbatical, etc.)", "Temporarily unemployed", "Unemployed", "Retired", "On active military duty", "Other", "Unknown"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Full time employed", "Part time employed", "Self-employed,", "Contract, per diem", "Leave of absence (e.g., family leave, sabbatical, etc.)", "Temporarily unemployed", "Unemployed", "Retired", "On active military duty", "Other", "Unknown"};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Returns a new empty array each call; no input produces an issue.
			return new ValidationIssue[] {};
		}
	}
}
