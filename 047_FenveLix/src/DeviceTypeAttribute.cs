/*
 * Lists three device type codes, "1" to "3", with descriptions for HL7 versions v26, v27, v28 and
 * v281, all marked as user tables. The constructor assigns the same arrays for each of the four
 * versions, and the code and description arrays stay aligned by index. RunRule returns an empty
 * issue array regardless of input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DeviceTypeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DeviceTypeAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The codes are strings, not numbers, so a value of integer 1 would not equal "1" in a
            // string comparison.
            validVersionCodes[HL7Version.v26] = new string[] {"1", "2", "3"};
            validVersionCodes[HL7Version.v27] = new string[] {"1", "2", "3"};
            validVersionCodes[HL7Version.v28] = new string[] {"1", "2", "3"};
            validVersionCodes[HL7Version.v281] = new string[] {"1", "2", "3"};
            // Pairing by index gives "1" as EO Gas Sterilizer, "2" as Steam Sterilizer and "3" as
            // Peracetic Acid.
            validVersionDescriptions[HL7Version.v26] = new string[] {"EO Gas Sterilizer", "Steam Sterilizer", "Peracetic Acid"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"EO Gas Sterilizer", "Steam Sterilizer", "Peracetic Acid"};
            validVersionDescriptions[HL7Version.v28] = new string[] {"EO Gas Sterilizer", "Steam Sterilizer", "Peracetic Acid"};
            validVersionDescriptions[HL7Version.v281] = new string[] {"EO Gas Sterilizer", "Steam Sterilizer", "Peracetic Acid"};
        }
        /// <summary>
        /// No checks run here; a zero-length ValidationIssue array is returned on every call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
