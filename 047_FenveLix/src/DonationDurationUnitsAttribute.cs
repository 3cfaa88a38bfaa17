/*
 * Defines donation duration unit tables that exist only for HL7 v2.8 and v2.8.1, both
 * user-defined. Each pairs "min" with "Minutes" and "s" with "Seconds" by index. Earlier versions
 * have no key in any of the three dictionaries. RunRule returns no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DonationDurationUnitsAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DonationDurationUnitsAttribute()
        {
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Two codes per version, in the same order as the descriptions below, so index 1 "s"
            // means Seconds.
            validVersionCodes[HL7Version.v28] = new[]{
                "min",
                "s"
            };
            validVersionCodes[HL7Version.v281] = new[]{
                "min",
                "s"
            };

            validVersionDescriptions[HL7Version.v28] = new[]{
                "Minutes",
                "Seconds"
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Minutes",
                "Seconds"
            };
        }

        /// <summary>
        /// Returns an empty array for every call, so no duration unit is ever flagged.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
