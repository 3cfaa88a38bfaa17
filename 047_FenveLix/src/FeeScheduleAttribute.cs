/*
 * Keeps a table type, codes and descriptions for HL7 v23, v24 and v25 through v281, all User
 * tables with one entry per array. RunRule reports nothing.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  Fee schedule
    /// </summary>
    public class FeeScheduleAttribute : RuleAttribute
    {
        /// <summary>
        /// v231 is not among the keys set below, so neither this map nor the other two has an entry
        /// for it; an indexer read for it would throw KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public FeeScheduleAttribute()
        {
            // The key set here (v23, v24, v25, v251, v26, v27, v28, v281) is repeated in the code
            // and description maps, so adding a version means adding it to all three to keep them
            // aligned.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v23] = (new string[] { "" });
            validVersionCodes[HL7Version.v24] = (new string[] { "" });
            validVersionCodes[HL7Version.v25] = (new string[] { "" });
            // The ellipsis entries for v251 to v27 pair with "No suggested values defined" at the
            // same index in the description map.
            validVersionCodes[HL7Version.v251] = (new string[] { "..." });
            validVersionCodes[HL7Version.v26] = (new string[] { "..." });
            validVersionCodes[HL7Version.v27] = (new string[] { "…" });
            validVersionCodes[HL7Version.v28] = (new string[] { "" });
            validVersionCodes[HL7Version.v281] = (new string[] { "" });

            validVersionDescriptions[HL7Version.v23] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v24] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v25] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v251] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v28] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array for any name, owner and value.
            return new ValidationIssue[0];
        }
    }
}
