/*
 * Holds patient-precaution codes and their descriptions for a rule attribute, keyed by seven HL7
 * versions from v24 through v281, all typed User. Every version has the same nine codes in the
 * same order, and descriptions pair with codes by index. RunRule reports no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class PrecautionCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PrecautionCodeAttribute()
        {
            // v23 and v231 are absent, so indexer lookups for them throw KeyNotFoundException.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;


            // The codes are not alphabetical, since "P" comes before "O". Their order must stay in
            // step with the description arrays, where index 6 "P" is "Paraplegic" and index 7 "O"
            // is "Other".
            validVersionCodes[HL7Version.v24] = new string[] { "A", "B", "C", "D", "I", "N", "P", "O", "U" };
            validVersionCodes[HL7Version.v25] = new string[] { "A", "B", "C", "D", "I", "N", "P", "O", "U" };
            validVersionCodes[HL7Version.v251] = new string[] { "A", "B", "C", "D", "I", "N", "P", "O", "U" };
            validVersionCodes[HL7Version.v26] = new string[] { "A", "B", "C", "D", "I", "N", "P", "O", "U" };
            validVersionCodes[HL7Version.v27] = new string[] { "A", "B", "C", "D", "I", "N", "P", "O", "U" };
            validVersionCodes[HL7Version.v28] = new string[] { "A", "B", "C", "D", "I", "N", "P", "O", "U" };
            validVersionCodes[HL7Version.v281] = new string[] { "A", "B", "C", "D", "I", "N", "P", "O", "U" };

            // Index 5 pairs "N" with the quoted "No-code" text; the \" escapes put literal double
            // quotes into the string.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Aggressive", "Blind", "Confused", "Deaf", "On IV", "\"No-code\" (i.e. Do not resuscitate)", "Paraplegic", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Aggressive", "Blind", "Confused", "Deaf", "On IV", "\"No-code\" (i.e. Do not resuscitate)", "Paraplegic", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Aggressive", "Blind", "Confused", "Deaf", "On IV", "\u00E2\u0080\u009CNo-code\u00E2\u0080\u009D (i.e. Do not resuscitate)", "Paraplegic", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Aggressive", "Blind", "Confused", "Deaf", "On IV", "\"No-code\" (i.e. Do not resuscitate)", "Paraplegic", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Aggressive", "Blind", "Confused", "Deaf", "On IV", "\"No-code\" (i.e. Do not resuscitate)", "Paraplegic", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Aggressive", "Blind", "Confused", "Deaf", "On IV", "\"No-code\" (i.e. Do not resuscitate)", "Paraplegic", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Aggressive", "Blind", "Confused", "Deaf", "On IV", "\"No-code\" (i.e. Do not resuscitate)", "Paraplegic", "Other", "Unknown" };

        }

        /// <summary>
        /// Returns a new zero-length array on every call, without reading its parameters.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
