/*
 * Builds User-typed tables for the maintenance cycle field for only v26, v27, v28 and v281, each
 * with a one-element code array and a one-element description array. Other versions have no key,
 * so a Dictionary indexer lookup for them throws KeyNotFoundException while TryGetValue returns
 * false. RunRule returns an empty issue array for any input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class MaintenanceCycleAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public MaintenanceCycleAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
            // The v26 and v27 descriptions say that no suggested values exist, so the single code
            // paired with each is not one of a list of accepted values.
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
