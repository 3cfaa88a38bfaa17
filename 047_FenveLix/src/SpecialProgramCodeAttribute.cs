/*
 * Stores a special program code table for v23 through v281 with matching descriptions, marking
 * every version's table as a User table. The constructor fills all three maps for the same eight
 * versions, so a key present in one map is present in the others. RunRule, overriding
 * RuleAttribute, returns its collected issues as an array. Two shapes occur: v23 and v24 each hold
 * a single-entry array in both the code and description maps, while v25 onward hold five codes
 * with five descriptions.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class SpecialProgramCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// These are instance maps initialized inline, so they exist and are empty before the
        /// constructor assigns any version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecialProgramCodeAttribute()
        {
            // Every version here is typed User, with no HL7 entry.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 and v24 are present as keys with one-element arrays rather than left out.
            // ContainsKey is therefore true for them, and reading them through the indexer does
            // not throw.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            // Five codes from v25 on, matched by position to the descriptions. For example, index
            // 2 "FP" pairs with "Family Planning", and index 4 "U" pairs with "Unknown".
            validVersionCodes[HL7Version.v25] = new string[] { "CH", "ES", "FP", "O", "U" };
            validVersionCodes[HL7Version.v251] = new string[] { "CH", "ES", "FP", "O", "U" };
            validVersionCodes[HL7Version.v26] = new string[] { "CH", "ES", "FP", "O", "U" };
            validVersionCodes[HL7Version.v27] = new string[] { "CH", "ES", "FP", "O", "U" };
            validVersionCodes[HL7Version.v28] = new string[] { "CH", "ES", "FP", "O", "U" };
            validVersionCodes[HL7Version.v281] = new string[] { "CH", "ES", "FP", "O", "U" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Child Health Assistance", "Elective Surgery Program", "Family Planning", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Child Health Assistance", "Elective Surgery Program", "Family Planning", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Child Health Assistance", "Elective Surgery Program", "Family Planning", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Child Health Assistance", "Elective Surgery Program", "Family Planning", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Child Health Assistance", "Elective Surgery Program", "Family Planning", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Child Health Assistance", "Elective Surgery Program", "Family Planning", "Other", "Unknown" };
        }

        /// <summary>
        /// Returns the collected issues as an array. With an empty list, the result has length zero
        /// rather than being null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var result = new List<ValidationIssue>();

            return result.ToArray();
        }
    }
}
