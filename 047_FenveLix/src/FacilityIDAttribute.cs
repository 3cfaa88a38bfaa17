/*
 * Builds per-version lookup tables for HL7 v24 through v281: a User table type, and one-entry code
 * and description arrays matched by index. RunRule ignores them and returns an empty issue list.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  Facility ID
    /// </summary>
    public class FacilityIDAttribute : RuleAttribute
    {
        /// <summary>
        /// There is no entry for v23 or v231, so a plain indexer read for either version throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public FacilityIDAttribute()
        {
            // All seven versions map to User, and the same seven keys are set in the code and
            // description maps below, which keeps the three maps in step.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v24] = (new string[] { "" });
            validVersionCodes[HL7Version.v25] = (new string[] { "" });
            validVersionCodes[HL7Version.v251] = (new string[] { "..." });
            validVersionCodes[HL7Version.v26] = (new string[] { "..." });
            validVersionCodes[HL7Version.v27] = (new string[] { "…" });
            validVersionCodes[HL7Version.v28] = (new string[] { "" });
            validVersionCodes[HL7Version.v281] = (new string[] { "" });

            validVersionDescriptions[HL7Version.v24] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v25] = (new string[] { "" });
            // Index 0 here pairs with the ellipsis code at index 0 of the v251 code array.
            validVersionDescriptions[HL7Version.v251] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "No suggested values defined" });
            validVersionDescriptions[HL7Version.v28] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array regardless of its arguments.
            return new ValidationIssue[0];
        }
    }
}
