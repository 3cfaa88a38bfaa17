/*
 * Holds HL7 table 0369 for v25 through v281. Every version maps to the HL7 table type and to the
 * same three codes and three descriptions, which each new instance builds in its constructor.
 * RunRule returns an empty issue array for any arguments.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// HL7 Table 0369 - Child Role
    /// </summary>
    public class SpecimenChildRoleAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version's code array lines up with its description array by position: "A" with
        /// "Aliquot", "C" with "Component", and "M" with "Modified from original specimen".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Ends up with the same six keys as the other two dictionaries.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecimenChildRoleAttribute()
        {
            //    Attribute Table: HL7 Table 0369 – Child Role
            //    The table was introduced in v25 and is HL7 defined.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Each line builds a new three-element array, so the versions share contents but not
            // array instances; changing v25 here does not affect v251.
            validVersionCodes[HL7Version.v25] = new string[3] { "A", "C", "M" };
            validVersionCodes[HL7Version.v251] = new string[3] { "A", "C", "M" };
            validVersionCodes[HL7Version.v26] = new string[3] { "A", "C", "M" };
            validVersionCodes[HL7Version.v27] = new string[3] { "A", "C", "M" };
            validVersionCodes[HL7Version.v28] = new string[3] { "A", "C", "M" };
            validVersionCodes[HL7Version.v281] = new string[3] { "A", "C", "M" };

            validVersionDescriptions[HL7Version.v25] = new string[3] { "Aliquot", "Component", "Modified from original specimen" };
            validVersionDescriptions[HL7Version.v251] = new string[3] { "Aliquot", "Component", "Modified from original specimen" };
            validVersionDescriptions[HL7Version.v26] = new string[3] { "Aliquot", "Component", "Modified from original specimen" };
            validVersionDescriptions[HL7Version.v27] = new string[3] { "Aliquot", "Component", "Modified from original specimen" };
            validVersionDescriptions[HL7Version.v28] = new string[3] { "Aliquot", "Component", "Modified from original specimen" };
            validVersionDescriptions[HL7Version.v281] = new string[3] { "Aliquot", "Component", "Modified from original specimen" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new zero-length array rather than null on every call, so callers can
            // enumerate the result directly.
            return new ValidationIssue[] { };
        }
    }
}
