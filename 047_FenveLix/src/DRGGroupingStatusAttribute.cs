/*
 * Builds lookup tables for the DRG grouping status, a four-code set shared unchanged by HL7 v2.6,
 * v2.7, v2.8 and v2.8.1. Three dictionaries keyed by the same versions hold the table kind, the
 * codes and their descriptions. Codes and descriptions are paired by array position. RunRule
 * yields no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DRGGroupingStatusAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All four versions are registered as User tables. Versions before v2.6 have no key at
        /// all.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DRGGroupingStatusAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes "0" to "3" in ascending order. Index 1, "1", pairs with "Valid code; used for
            // grouping", and index 3 with "Invalid code; code is relevant for grouping".
            validVersionCodes[HL7Version.v26] = new[]{
                "0",
                "1",
                "2",
                "3"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "0",
                "1",
                "2",
                "3"
            };
            validVersionCodes[HL7Version.v28] = new[]{
                "0",
                "1",
                "2",
                "3"
            };
            validVersionCodes[HL7Version.v281] = new[]{
                "0",
                "1",
                "2",
                "3"
            };

            // Descriptions must stay the same length and order as the code arrays above, because
            // the only link between a code and its text is the shared index. Inserting a
            // description without a matching code would shift every later meaning by one.
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Valid code; not used for grouping",
                "Valid code; used for grouping",
                "Invalid code; not used for grouping",
                "Invalid code; code is relevant for grouping"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "Valid code; not used for grouping",
                "Valid code; used for grouping",
                "Invalid code; not used for grouping",
                "Invalid code; code is relevant for grouping"
            };
            validVersionDescriptions[HL7Version.v28] = new[]{
                "Valid code; not used for grouping",
                "Valid code; used for grouping",
                "Invalid code; not used for grouping",
                "Invalid code; code is relevant for grouping"
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Valid code; not used for grouping",
                "Valid code; used for grouping",
                "Invalid code; not used for grouping",
                "Invalid code; code is relevant for grouping"
            };
        }

        /// <summary>
        /// Gives back an empty ValidationIssue array for every call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
