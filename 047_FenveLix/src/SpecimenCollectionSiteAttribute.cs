/*
 * Holds HL7 table 0163 for v25 through v281, with the User table type for every version. Each
 * version has a single-element code array and a single-element description array. RunRule returns
 * an empty issue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// HL7 Table 0163- Body Site
    /// </summary>
    public class SpecimenCollectionSiteAttribute : RuleAttribute
    {
        /// <summary>
        /// Every version maps to a one-element array, so position 0 is the only valid index.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecimenCollectionSiteAttribute()
        {
            // Set up table types for each HL7 version
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Set up valid codes for each HL7 version
            validVersionCodes[HL7Version.v25] = new string[1] { "" };
            // v251 and v26 hold a string of three periods, while v27 holds a single ellipsis
            // character, so an ordinal comparison treats them as different codes.
            validVersionCodes[HL7Version.v251] = new string[1] { "..." };
            validVersionCodes[HL7Version.v26] = new string[1] { "..." };
            validVersionCodes[HL7Version.v27] = new string[1] { "…" };
            validVersionCodes[HL7Version.v28] = new string[1] { "" };
            validVersionCodes[HL7Version.v281] = new string[1] { "" };

            // Set up valid descriptions for each HL7 version
            validVersionDescriptions[HL7Version.v25] = new string[1] { "" };
            // The v251 and v26 descriptions are identical; the v27 text adds the word "defined" at
            // the end.
            validVersionDescriptions[HL7Version.v251] = new string[1] { "No suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[1] { "No suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[1] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new string[1] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[1] { "" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Ignores all three arguments and returns a new empty array, so no site value produces
            // an issue.
            return new ValidationIssue[0];
        }
    }
}
