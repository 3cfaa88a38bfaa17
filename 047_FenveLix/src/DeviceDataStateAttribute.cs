/*
 * Holds the two codes "0" and "1", with their descriptions, for HL7 versions v26, v27, v28 and
 * v281, each marked as a user table. The three dictionaries are filled in the constructor under
 * those four keys only, so earlier versions have no entry. RunRule returns an empty issue array
 * whatever value is passed.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DeviceDataStateAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Only four keys exist here. Looking up v25 or any earlier version with the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DeviceDataStateAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v26] = new string[] {"0", "1"};
            validVersionCodes[HL7Version.v27] = new string[] {"0", "1"};
            validVersionCodes[HL7Version.v28] = new string[] {"0", "1"};
            validVersionCodes[HL7Version.v281] = new string[] {"0", "1"};
            // Index 0 pairs "0" with "Real Time Values", and index 1 pairs "1" with "Historic
            // Values". The same pairing holds in all four versions.
            validVersionDescriptions[HL7Version.v26] = new string[] {"Real Time Values", "Historic Values"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"Real Time Values", "Historic Values"};
            validVersionDescriptions[HL7Version.v28] = new string[] {"Real Time Values", "Historic Values"};
            validVersionDescriptions[HL7Version.v281] = new string[] {"Real Time Values", "Historic Values"};
        }
        /// <summary>
        /// Produces no issues, because a zero-length array is returned without inspecting name,
        /// owningObject or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
