/*
 * Holds the two codes "0" and "1", with their descriptions, for HL7 versions v26 through v281,
 * each marked as a user table. The constructor fills the three dictionaries under the same four
 * keys, and the arrays are identical across those versions. RunRule returns an empty array without
 * reading them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DeviceStatusAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DeviceStatusAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Each code matches the description at the same index: "0" is "Ready" and "1" is "Not
            // Ready".
            validVersionCodes[HL7Version.v26] = new string[] {"0", "1"};
            validVersionCodes[HL7Version.v27] = new string[] {"0", "1"};
            validVersionCodes[HL7Version.v28] = new string[] {"0", "1"};
            validVersionCodes[HL7Version.v281] = new string[] {"0", "1"};
            validVersionDescriptions[HL7Version.v26] = new string[] {"Ready", "Not Ready"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"Ready", "Not Ready"};
            validVersionDescriptions[HL7Version.v28] = new string[] {"Ready", "Not Ready"};
            validVersionDescriptions[HL7Version.v281] = new string[] {"Ready", "Not Ready"};
        }
        /// <summary>
        /// Returns an empty array, so validation through this attribute always comes back clean of
        /// issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
