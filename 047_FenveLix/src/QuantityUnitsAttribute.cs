/*
 * Carries a user-type table of quantity unit codes FL, HS, DY, MN and YY, with descriptions
 * matched by index, for HL7 versions v26 through v281 only. RunRule returns no issues.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QuantityUnitsAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Only the four versions from v26 up are keys. Reading v23 through v251 through the
        /// indexer throws KeyNotFoundException, so use TryGetValue when the version may be older.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        public QuantityUnitsAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v26]= new[] { "FL", "HS", "DY", "MN", "YY"};
            validVersionCodes[HL7Version.v27]= new[] { "FL", "HS", "DY", "MN", "YY"};
            validVersionCodes[HL7Version.v28]= new[] { "FL", "HS", "DY", "MN", "YY"};
            validVersionCodes[HL7Version.v281]= new[] { "FL", "HS", "DY", "MN", "YY"};
            // Index 3 pairs "MN" with "Month", and index 4 pairs "YY" with "Years"; the first
            // entry "FL" is described as "Units".
            validVersionDescriptions[HL7Version.v26]= new[] { "Units", "Hours", "Days", "Month", "Years"};
            validVersionDescriptions[HL7Version.v27]= new[] { "Units", "Hours", "Days", "Month", "Years"};
            validVersionDescriptions[HL7Version.v28]= new[] { "Units", "Hours", "Days", "Month", "Years"};
            validVersionDescriptions[HL7Version.v281]= new[] { "Units", "Hours", "Days", "Month", "Years"};
        }

        
        /// <summary>
        /// Returns an empty array for any input.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
