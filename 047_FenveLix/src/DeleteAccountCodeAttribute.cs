/*
 * Records that this field uses a user-defined table in eight HL7 versions, v23 through v281; v231
 * is not among them. Each version gets one code and one description, paired at index 0. All three
 * dictionaries are filled in the constructor under the same eight keys. RunRule returns a new
 * empty array on every call and does not read the tables.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DeleteAccountCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Keyed by version. The indexer throws KeyNotFoundException for a version that has no
        /// entry, such as v231, while TryGetValue returns false for it.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DeleteAccountCodeAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Dictionary indexer assignment overwrites an existing key, so a repeated version line
            // would silently keep the last array assigned.
            validVersionCodes[HL7Version.v23] = new string[] {""};
            validVersionCodes[HL7Version.v24] = new string[] {""};
            validVersionCodes[HL7Version.v25] = new string[] {""};
            validVersionCodes[HL7Version.v251] = new string[] {"..."};
            validVersionCodes[HL7Version.v26] = new string[] {"..."};
            // This entry is the single ellipsis character, not the three periods used for v251 and
            // v26, so the two strings are not equal under ordinal comparison.
            validVersionCodes[HL7Version.v27] = new string[] {"…"};
            validVersionCodes[HL7Version.v28] = new string[] {""};
            validVersionCodes[HL7Version.v281] = new string[] {""};
            validVersionDescriptions[HL7Version.v23] = new string[] {""};
            validVersionDescriptions[HL7Version.v24] = new string[] {""};
            validVersionDescriptions[HL7Version.v25] = new string[] {""};
            validVersionDescriptions[HL7Version.v251] = new string[] {"no suggested values"};
            validVersionDescriptions[HL7Version.v26] = new string[] {"no suggested values"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"no suggested values"};
            validVersionDescriptions[HL7Version.v28] = new string[] {""};
            validVersionDescriptions[HL7Version.v281] = new string[] {""};
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
