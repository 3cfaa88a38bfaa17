/*
 * Records, for HL7 v23 through v281, that the table type is HL7 and which codes and descriptions
 * apply, with the two arrays for a version parallel by index. The code order changes after v23, so
 * a position that is valid in one version does not carry over to another. RunRule does not use
 * these tables and reports no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  Facility Type
    /// </summary>
    public class FacilityTypeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All nine versions map to HL7 rather than User.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public FacilityTypeAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 lists the codes alphabetically; from v231 the order is U, M, D, A, so index 0 is
            // "A" in v23 but "U" in every later version.
            validVersionCodes[HL7Version.v23] = (new string[] { "A", "D", "M", "U" });
            validVersionCodes[HL7Version.v231] = (new string[] { "U", "M", "D", "A" });
            validVersionCodes[HL7Version.v24] = (new string[] { "U", "M", "D", "A" });
            validVersionCodes[HL7Version.v25] = (new string[] { "U", "M", "D", "A" });
            validVersionCodes[HL7Version.v251] = (new string[] { "U", "M", "D", "A" });
            validVersionCodes[HL7Version.v26] = (new string[] { "U", "M", "D", "A" });
            validVersionCodes[HL7Version.v27] = (new string[] { "U", "M", "D", "A" });
            validVersionCodes[HL7Version.v28] = (new string[] { "U", "M", "D", "A" });
            validVersionCodes[HL7Version.v281] = (new string[] { "U", "M", "D", "A" });

            // The descriptions follow the v23 code order: index 0 is the foreign-manufacturer
            // agent text paired with "A", and index 3 is "User" paired with "U".
            validVersionDescriptions[HL7Version.v23] = (new string[] { "Agent for a foreign manufacturer", "Distributor", "Manufacturer", "User" });
            // From v231 the list is reversed to match U, M, D, A, so index 0 is "User" and index 3
            // is the agent text.
            validVersionDescriptions[HL7Version.v231] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
            validVersionDescriptions[HL7Version.v24] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
            validVersionDescriptions[HL7Version.v25] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
            validVersionDescriptions[HL7Version.v251] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
            validVersionDescriptions[HL7Version.v28] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "User", "Manufacturer", "Distributor", "Agent for a foreign manufacturer" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Always returns an empty array; value is never checked against the code set.
            return new ValidationIssue[0];
        }
    }
}
