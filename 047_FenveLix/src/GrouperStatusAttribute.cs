/*
 * Defines, for the four HL7 versions v26, v27, v28 and v281, a User table of ten grouper status
 * codes with their descriptions, held by an attribute derived from RuleAttribute. Each version's
 * code and description arrays run in parallel, and each code string equals its own index. RunRule
 * returns an empty issue array for every input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class GrouperStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Ten codes per version, each version with its own array instance.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public GrouperStatusAttribute()
            : base()
        {
            // Versions before v26 get no entry in any of the three dictionaries.
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Ten single-digit strings in ascending order, so code "k" sits at index k.
            validVersionCodes[HL7Version.v26] = new string[] { "0","1","2","3","4","5","6","7","8","9" };
            validVersionCodes[HL7Version.v27] = new string[] { "0","1","2","3","4","5","6","7","8","9" };
            validVersionCodes[HL7Version.v28] = new string[] { "0","1","2","3","4","5","6","7","8","9" };
            validVersionCodes[HL7Version.v281] = new string[] { "0","1","2","3","4","5","6","7","8","9" };

            // Traced by index: code "5" at position 5 pairs with "Invalid gender"; the last entry
            // uses escaped quotes, so its text contains literal quote marks around same day.
            validVersionDescriptions[HL7Version.v26] = new string[] { "Normal grouping", "Invalid or missing primary diagnosis", "Diagnosis is not allowed to be primary", "Data does not fulfill DRG criteria", "Invalid age, admission date, date of birth or discharge date", "Invalid gender", "Invalid discharge status", "Invalid weight ad admission", "Invalid length of stay", "Invalid field \"same day\"" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Normal grouping", "Invalid or missing primary diagnosis", "Diagnosis is not allowed to be primary", "Data does not fulfill DRG criteria", "Invalid age, admission date, date of birth or discharge date", "Invalid gender", "Invalid discharge status", "Invalid weight ad admission", "Invalid length of stay", "Invalid field \"same day\"" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Normal grouping", "Invalid or missing primary diagnosis", "Diagnosis is not allowed to be primary", "Data does not fulfill DRG criteria", "Invalid age, admission date, date of birth or discharge date", "Invalid gender", "Invalid discharge status", "Invalid weight ad admission", "Invalid length of stay", "Invalid field \"same day\"" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Normal grouping", "Invalid or missing primary diagnosis", "Diagnosis is not allowed to be primary", "Data does not fulfill DRG criteria", "Invalid age, admission date, date of birth or discharge date", "Invalid gender", "Invalid discharge status", "Invalid weight ad admission", "Invalid length of stay", "Invalid field \"same day\"" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			// Returns a new empty array for any name, owningObject or value, so no issue is
			// reported.
			return new TorveNor.ValidationIssue[0];
        }
    }
}
