/*
 * Sets up per-version table data for this field: user table kind, one code and one description for
 * each of the eight versions v23 through v281, leaving out v231. The constructor builds the three
 * dictionaries together so that every key in one appears in the others. RunRule does not read them
 * and returns an empty array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DepartmentCostCenterAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All eight versions map to User here. The only differences between versions are in the
        /// code and description arrays.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DepartmentCostCenterAttribute()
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
            validVersionCodes[HL7Version.v24] = new string[] {""};
            validVersionCodes[HL7Version.v25] = new string[] {""};
            validVersionCodes[HL7Version.v251] = new string[] {"..."};
            validVersionCodes[HL7Version.v26] = new string[] {"..."};
            // Unlike the three-period entries for v251 and v26, this is a single ellipsis
            // character. The strings differ in both length and content.
            validVersionCodes[HL7Version.v27] = new string[] {"…"};
            validVersionCodes[HL7Version.v28] = new string[] {""};
            validVersionCodes[HL7Version.v281] = new string[] {""};
            validVersionDescriptions[HL7Version.v23] = new string[] {""};
            validVersionDescriptions[HL7Version.v24] = new string[] {""};
            validVersionDescriptions[HL7Version.v25] = new string[] {""};
            // The wording here is "No suggested values", without the "defined" that similar tables
            // in this namespace use. Matching across attribute classes by description text would
            // treat them as different.
            validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values"};
            validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values"};
            validVersionDescriptions[HL7Version.v28] = new string[] {""};
            validVersionDescriptions[HL7Version.v281] = new string[] {""};
        }
        /// <summary>
        /// Always returns an empty ValidationIssue array, so any value passes this rule.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
