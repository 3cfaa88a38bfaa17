/*
 * Holds a per-version lookup for the mail claim party table. For each key from v23 through v281,
 * the constructor stores a five-entry code array, a five-entry description array in the same
 * order, and a User table type. The three dictionaries are filled only in the constructor and
 * share the same nine keys, so a version found in one is found in all. RunRule returns an empty
 * issue array for every input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class MailClaimPartyAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version: the code at index i is described by the string at index i of
        /// validVersionDescriptions under the same key, so both arrays must keep equal length and
        /// order.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every key here is set to User, and the key set is the same as in the two array
        /// dictionaries.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public MailClaimPartyAttribute()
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
            // Worked pairing: "E" at index 0 goes with "Employer" at index 0, and "P" at index 4
            // goes with "Patient" at index 4.
            validVersionCodes[HL7Version.v23] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v231] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v24] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v25] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v251] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v26] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v27] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v28] = new string[] { "E", "G", "I", "O", "P" };
            validVersionCodes[HL7Version.v281] = new string[] { "E", "G", "I", "O", "P" };
            // v23 writes "Insurance Company" with a capital C where later versions use lower case,
            // so a case-sensitive comparison of description text sees two different strings.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Employer", "Guarantor", "Insurance Company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Employer", "Guarantor", "Insurance company", "Other", "Patient" };
        }

        /// <summary>
        /// Creates a new zero-length array on each call without reading name, owningObject or
        /// value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };
        }
    }
}
