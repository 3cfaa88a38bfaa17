/*
 * Holds a User table type, a code and a description for every HL7 version from v23 through v281,
 * one element per array, and RunRule reports no issues for any input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  Floor
    /// </summary>
    public class FloorAttribute : RuleAttribute
    {
        /// <summary>
        /// Nine keys, v23 through v281, are set the same way in all three maps.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Because this uses indexer assignment, each version's entry is created the first time it
        /// is set and would be replaced, not rejected, if set again.
        /// </summary>
        public FloorAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v23] = (new string[] { "" });
            validVersionCodes[HL7Version.v231] = (new string[] { "" });
            validVersionCodes[HL7Version.v24] = (new string[] { "" });
            validVersionCodes[HL7Version.v25] = (new string[] { "" });
            // v251 to v27 each hold an ellipsis string, and the other versions hold one empty
            // string.
            validVersionCodes[HL7Version.v251] = (new string[] { "..." });
            validVersionCodes[HL7Version.v26] = (new string[] { "..." });
            validVersionCodes[HL7Version.v27] = (new string[] { "…" });
            validVersionCodes[HL7Version.v28] = (new string[] { "" });
            validVersionCodes[HL7Version.v281] = (new string[] { "" });

            validVersionDescriptions[HL7Version.v23] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v231] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v24] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v25] = (new string[] { "" });
            // These descriptions end with a period, so an exact comparison with the same text
            // without the period would not match.
            validVersionDescriptions[HL7Version.v251] = (new string[] { "No suggested values defined." });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "No suggested values defined." });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "No suggested values defined." });
            validVersionDescriptions[HL7Version.v28] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Always returns a new empty array, and no code or version check is made.
            return new ValidationIssue[0];
        }
    }
}
