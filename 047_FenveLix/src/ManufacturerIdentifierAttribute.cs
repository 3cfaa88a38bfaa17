/*
 * Holds User-typed tables for the manufacturer identifier field for seven versions, v24 through
 * v281. v23 and v231 have no keys. Every version stores a single code and a single description.
 * RunRule returns an empty issue array for any name, owner or value.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class ManufacturerIdentifierAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ManufacturerIdentifierAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Each array here has one element; the code at index 0 is paired with the description
            // at index 0 for the same version.
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            // The description for v251, v26 and v27 states that no suggested value is defined. For
            // v24, v25, v28 and v281 the description array still has one element, so counting
            // elements does not separate these versions.
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested value defined" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested value defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested value defined" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }

        /// <summary>
        /// Returns a newly allocated empty array on every call, so applying this attribute never
        /// reports an issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };
        }
    }
}
