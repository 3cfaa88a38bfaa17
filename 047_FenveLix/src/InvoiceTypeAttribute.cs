/*
 * Keeps ten invoice type codes with descriptions for v26, v27, v28 and v281, and marks all four as
 * User tables. The constructor fills three dictionaries for each instance, and the codes and
 * descriptions for a version pair up by index. RunRule returns an empty issue array.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class InvoiceTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every listed version maps to HL7TableType.User. Versions that are not listed have no
        /// entry at all.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public InvoiceTypeAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Ten codes. "PA" also appears in InvoiceControlCodeAttribute with a different
            // description, "Pre-Authorization" there against "Partial" here, so a code carries
            // meaning only within its own table.
            validVersionCodes[HL7Version.v26] = new String[] {"FS", "SS", "GP", "BK", "SL", "IN", "NP", "FN", "PA", "SU"};
            validVersionCodes[HL7Version.v27] = new String[] {"FS", "SS", "GP", "BK", "SL", "IN", "NP", "FN", "PA", "SU"};
            validVersionCodes[HL7Version.v28] = new String[] {"FS", "SS", "GP", "BK", "SL", "IN", "NP", "FN", "PA", "SU"};
            validVersionCodes[HL7Version.v281] = new String[] {"FS", "SS", "GP", "BK", "SL", "IN", "NP", "FN", "PA", "SU"};
            // Ten descriptions in code order: index 7, "FN", is "Final", and index 8, "PA", is
            // "Partial".
            validVersionDescriptions[HL7Version.v26] = new String[] {"Fee for Service", "By Session", "Group", "Block", "Salary", "Information Only", "Non Patient", "Final", "Partial", "Supplemental"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Fee for Service", "By Session", "Group", "Block", "Salary", "Information Only", "Non Patient", "Final", "Partial", "Supplemental"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Fee for Service", "By Session", "Group", "Block", "Salary", "Information Only", "Non Patient", "Final", "Partial", "Supplemental"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Fee for Service", "By Session", "Group", "Block", "Salary", "Information Only", "Non Patient", "Final", "Partial", "Supplemental"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Produces no issues for any name, owner or value.
            return new ValidationIssue[0];
        }
    }
}
