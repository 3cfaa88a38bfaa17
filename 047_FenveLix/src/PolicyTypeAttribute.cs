/*
 * Builds per-version lookup tables for a rule attribute: accepted codes, matching descriptions and
 * a table type for nine HL7 versions, v23 through v281. The constructor fills all three
 * dictionaries with the same version keys. Within one version, the code array and the description
 * array pair up by index. RunRule is the override that the RuleAttribute base exposes for checking
 * a named value on its owning object, and here it reports no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Each instance gets its own dictionaries from the field initializers, which run before the
    /// constructor body, so the constructor can write into them straight away.
    /// </summary>
    public class PolicyTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Accepted codes keyed by version; position i pairs with position i of
        /// validVersionDescriptions for the same version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every registered version is marked User here, with the same keys as the two arrays
        /// above.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PolicyTypeAttribute()
        {
            // Only these nine versions are keys, so reading any other version through the indexer
            // throws KeyNotFoundException; TryGetValue or ContainsKey avoids that.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;


            // v23 holds the same five codes as later versions in a different order, e.g. "2ANC" at
            // index 0 against "ANC" at index 0 from v231 on, so codes and descriptions must be
            // paired within one version, never across versions.
            validVersionCodes[HL7Version.v23] = new string[] { "2ANC", "2MMD", "3MMD", "ANC", "MMD" };
            validVersionCodes[HL7Version.v231] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };
            validVersionCodes[HL7Version.v24] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };
            validVersionCodes[HL7Version.v25] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };
            validVersionCodes[HL7Version.v251] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };
            validVersionCodes[HL7Version.v26] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };
            validVersionCodes[HL7Version.v27] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };
            validVersionCodes[HL7Version.v28] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };
            validVersionCodes[HL7Version.v281] = new string[] { "ANC", "2ANC", "MMD", "2MMD", "3MMD" };

            // Ordered to match v23's codes, e.g. index 3 "ANC" with "Ancillary" and index 4 "MMD"
            // with "Major medical".
            validVersionDescriptions[HL7Version.v23] = new string[] { "Second ancillary", "Second major medical", "Third major medical", "Ancillary", "Major medical" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Ancillary", "Second ancillary", "Major medical", "Second major medical", "Third major medical" };

        }

        /// <summary>
        /// Returns a new zero-length array on each call; name, owningObject and value are not read,
        /// so null or any value yields no issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
