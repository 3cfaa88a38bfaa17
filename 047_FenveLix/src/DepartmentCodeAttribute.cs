/*
 * Describes this field's code table for eight HL7 versions, v23 through v281 without v231, all
 * marked as user tables. Each version gets a one-element code array and a one-element description
 * array, filled in by the constructor under the same keys. Only v251, v26 and v27 carry the
 * no-suggested-values description; the other five share one entry. RunRule returns an empty issue
 * array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DepartmentCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// A lookup must use a version that the constructor assigned. Reading v231 through the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DepartmentCodeAttribute()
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
            // This is one ellipsis character, while v251 and v26 use three periods. Ordinal string
            // equality therefore treats this entry as different from those two.
            validVersionCodes[HL7Version.v27] = new string[] {"…"};
            validVersionCodes[HL7Version.v28] = new string[] {""};
            validVersionCodes[HL7Version.v281] = new string[] {""};
            validVersionDescriptions[HL7Version.v23] = new string[] {""};
            validVersionDescriptions[HL7Version.v24] = new string[] {""};
            validVersionDescriptions[HL7Version.v25] = new string[] {""};
            validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
            validVersionDescriptions[HL7Version.v28] = new string[] {""};
            validVersionDescriptions[HL7Version.v281] = new string[] {""};
        }
        /// <summary>
        /// A fresh zero-length array is created for each call, so this rule never yields a
        /// validation issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
