/*
 * Sets up, for the seven HL7 versions v24 through v281, a User table with the codes 1, 2 and 3 and
 * a description for each, inside an attribute derived from RuleAttribute. Codes and descriptions
 * are kept in separate dictionaries keyed by the same versions and aligned by array index. RunRule
 * returns an empty issue array for any input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class GestationCategoryCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version filled in the constructor maps to HL7TableType.User; v23 and any other
        /// unlisted version have no key.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public GestationCategoryCodeAttribute()
            : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes are stored as the strings "1", "2" and "3", not as numbers.
            validVersionCodes[HL7Version.v24] = new string[] { "1", "2", "3" };
            validVersionCodes[HL7Version.v25] = new string[] { "1", "2", "3" };
            validVersionCodes[HL7Version.v251] = new string[] { "1", "2", "3" };
            validVersionCodes[HL7Version.v26] = new string[] { "1", "2", "3" };
            validVersionCodes[HL7Version.v27] = new string[] { "1", "2", "3" };
            validVersionCodes[HL7Version.v28] = new string[] { "1", "2", "3" };
            validVersionCodes[HL7Version.v281] = new string[] { "1", "2", "3" };

            // Traced by index: code "2" at position 1 pairs with "Full Term", and "3" at position
            // 2 with "Overdue / Post-term".
            validVersionDescriptions[HL7Version.v24] = new string[] { "Premature / Pre-term", "Full Term", "Overdue / Post-term" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Premature / Pre-term", "Full Term", "Overdue / Post-term" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Premature / Pre-term", "Full Term", "Overdue / Post-term" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Premature / Pre-term", "Full Term", "Overdue / Post-term" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Premature / Pre-term", "Full Term", "Overdue / Post-term" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Premature / Pre-term", "Full Term", "Overdue / Post-term" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Premature / Pre-term", "Full Term", "Overdue / Post-term" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			// Returns a fresh empty array on every call, so callers see no issues regardless of
			// name, owningObject or value.
			return new TorveNor.ValidationIssue[0];
        }
    }
}
