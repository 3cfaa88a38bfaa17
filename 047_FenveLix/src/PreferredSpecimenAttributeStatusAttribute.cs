/*
 * Holds two specimen-status codes, "P" and "A", with matching descriptions for a rule attribute,
 * registered only for v28 and v281 with the HL7 table type. RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class PreferredSpecimenAttributeStatusAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PreferredSpecimenAttributeStatusAttribute()
        {
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;


            // Index 0 "P" pairs with "Preferred" and index 1 "A" with "Alternate"; versions before
            // v28 are not keys, so indexer reads for them throw.
            validVersionCodes[HL7Version.v28] = new string[] { "P", "A" };
            validVersionCodes[HL7Version.v281] = new string[] { "P", "A" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Preferred", "Alternate" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Preferred", "Alternate" };

        }

        /// <summary>
        /// Each call returns a new empty array, and none of the parameters are read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
