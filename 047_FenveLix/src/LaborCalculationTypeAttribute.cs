/*
 * A rule attribute that holds, for each HL7 version from v26 through v281, a table type plus a
 * code array and a description array for a two-entry code set. The constructor fills all three
 * dictionaries with the same version keys. RunRule returns an empty issue array whatever it is
 * passed.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LaborCalculationTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Keyed by HL7 version. Field initializers run before the constructor body, so these
        /// dictionaries already exist when the constructor writes to them.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LaborCalculationTypeAttribute()
        {
            //TimeBased
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // Indexer assignment adds a key or replaces its value. Repeating a version key would
            // therefore overwrite the earlier entry silently, where Add would throw.
            validVersionCodes[HL7Version.v26] = new string[] {
                "TME",
                "CST"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "TME",
                "CST"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "TME",
                "CST"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "TME",
                "CST"
            };

            // For each version the description array has the same length as the code array. Read
            // by position, TME at index 0 lines up with Time and CST at index 1 with Cost.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Time",
                "Cost"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Time",
                "Cost"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Time",
                "Cost"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Time",
                "Cost"
            };
            
        }

        /// <summary>
        /// Builds a new zero-length array on every call. The result does not depend on name,
        /// owningObject or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
