/*
 * Sets up the same shape of tables for the maintenance type field: four keys, v26 through v281,
 * all typed User, each holding one code and one description at index 0. Versions before v26 are
 * absent from all three dictionaries. RunRule hands back a fresh empty array whatever it is given,
 * so this attribute adds no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class MaintenanceTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public MaintenanceTypeAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
            // For v26 and v27 the lone description states that there are no suggested values,
            // matching the single code entry at the same index 0.
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };
        }
    }
}
