/*
 * Stores, for HL7 versions v231 through v281, a User table type plus one-element code and
 * description arrays, all set in the constructor. RunRule returns no issues and does not read
 * them.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  Facility
    /// </summary>
    public class FacilityAttribute : RuleAttribute
    {
        /// <summary>
        /// Keyed by version; v23 and earlier have no entry in this map or in the other two.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Each assignment uses the indexer, so setting a version twice would keep only the last
        /// array instead of throwing as Add would.
        /// </summary>
        public FacilityAttribute()
        {
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v231] = (new string[] { "" });
            validVersionCodes[HL7Version.v24] = (new string[] { "" });
            validVersionCodes[HL7Version.v25] = (new string[] { "" });
            // v251, v26 and v27 each hold a single ellipsis string, and the description at the
            // same index says that no suggested values are defined.
            validVersionCodes[HL7Version.v251] = (new string[] { "..." });
            validVersionCodes[HL7Version.v26] = (new string[] { "..." });
            validVersionCodes[HL7Version.v27] = (new string[] { "…" });
            validVersionCodes[HL7Version.v28] = (new string[] { "" });
            validVersionCodes[HL7Version.v281] = (new string[] { "" });

            validVersionDescriptions[HL7Version.v231] = (new string[] { "" });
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
            // Yields an empty array for every input, so callers see zero issues from this rule.
            return new ValidationIssue[0];
        }
    }
}
