/*
 * Keeps the table data for this field across eight HL7 versions, v23 through v281 without v231,
 * and marks every one of them as a user table. Each version has a single code and a single
 * matching description at index 0. The constructor fills the three dictionaries under the same
 * keys when the attribute instance is created. RunRule overrides the RuleAttribute member and
 * returns an empty ValidationIssue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DepartmentAttribute : RuleAttribute
    {
        /// <summary>
        /// These are instance fields. Every attribute instance builds its own dictionaries, so
        /// changing one instance's arrays does not affect another's.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DepartmentAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // v23 differs from the later versions. From v24 onward, every version shares one code
            // string and the description stating that no suggested values are defined.
            validVersionCodes[HL7Version.v23] = new string[] {""};
            validVersionCodes[HL7Version.v24] = new string[] {"..."};
            validVersionCodes[HL7Version.v25] = new string[] {"..."};
            validVersionCodes[HL7Version.v251] = new string[] {"..."};
            validVersionCodes[HL7Version.v26] = new string[] {"..."};
            validVersionCodes[HL7Version.v27] = new string[] {"..."};
            validVersionCodes[HL7Version.v28] = new string[] {"..."};
            validVersionCodes[HL7Version.v281] = new string[] {"..."};
            validVersionDescriptions[HL7Version.v23] = new string[] {""};
            // Each description array has one element, matching the one-element code array for the
            // same version.
            validVersionDescriptions[HL7Version.v24] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v25] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v28] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v281] = new string[] {"No suggested values defined"};
        }
        /// <summary>
        /// Returns an empty array no matter which version the value belongs to. The dictionaries
        /// above play no part in the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
