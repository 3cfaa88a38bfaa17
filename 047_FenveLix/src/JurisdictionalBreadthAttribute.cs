/*
 * Maps three single-letter codes to jurisdiction levels for the six versions v25 through v281, all
 * marked as User tables. The constructor fills per-instance dictionaries keyed by HL7Version with
 * arrays that pair by index, and RunRule returns an empty issue array.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class JurisdictionalBreadthAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public JurisdictionalBreadthAttribute() : base()
        {
            // The range starts at v25, so v23 and v24 have no key in any of the three
            // dictionaries.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The same three codes in each version: "C", "S" and "N".
            validVersionCodes[HL7Version.v25] = new String[] {"C", "S", "N"};
            validVersionCodes[HL7Version.v251] = new String[] {"C", "S", "N"};
            validVersionCodes[HL7Version.v26] = new String[] {"C", "S", "N"};
            validVersionCodes[HL7Version.v27] = new String[] {"C", "S", "N"};
            validVersionCodes[HL7Version.v28] = new String[] {"C", "S", "N"};
            validVersionCodes[HL7Version.v281] = new String[] {"C", "S", "N"};
            // Pairing by position means "C" reads "County/Parish", "S" reads "State/Province", and
            // "N", not "C", reads "Country".
            validVersionDescriptions[HL7Version.v25] = new String[] {"County/Parish", "State/Province", "Country"};
            validVersionDescriptions[HL7Version.v251] = new String[] {"County/Parish", "State/Province", "Country"};
            validVersionDescriptions[HL7Version.v26] = new String[] {"County/Parish", "State/Province", "Country"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"County/Parish", "State/Province", "Country"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"County/Parish", "State/Province", "Country"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"County/Parish", "State/Province", "Country"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // No issues are returned, whatever the name, owner or value.
            return new ValidationIssue[0];
        }
    }
}
