/*
 * Sets up version-specific tables for DRG payor codes across HL7 v2.3 to v2.8.1, all flagged as
 * user-defined. The constructor fills the table-type map first, then the code arrays, then the
 * descriptions. Description positions must line up with the codes of the same version. The code
 * order changes after v2.3, and v2.8 and v2.8.1 carry single-entry arrays. RunRule reports
 * nothing.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DRGPayorAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Nine versions, each mapped to User, including v2.3.1, which several neighbouring tables
        /// omit.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DRGPayorAttribute()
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

            // In v2.3 the codes run C, G, M, so index 0 "C" pairs with "Champus", index 1 "G" with
            // "Managed Care Organization" and index 2 "M" with "Medicare".
            validVersionCodes[HL7Version.v23] = new[]{
                "C",
                "G",
                "M"
            };
            // From v2.3.1 on, the order becomes M, C, G. The descriptions below are reordered the
            // same way, so "M" still maps to "Medicare", now at index 0.
            validVersionCodes[HL7Version.v231] = new[]{
                "M",
                "C",
                "G"
            };
            validVersionCodes[HL7Version.v24] = new[]{
                "M",
                "C",
                "G"
            };
            validVersionCodes[HL7Version.v25] = new[]{
                "M",
                "C",
                "G"
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "M",
                "C",
                "G"
            };
            validVersionCodes[HL7Version.v26] = new[]{
                "M",
                "C",
                "G"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "M",
                "C",
                "G"
            };
            // v2.8 and v2.8.1 each hold a single code entry, matched by the single-entry
            // description arrays further down.
            validVersionCodes[HL7Version.v28] = new[]{
                ""
            };
            validVersionCodes[HL7Version.v281] = new[]{
                ""
            };

            // Listed in the same C, G, M order as the v2.3 codes. Reordering either array alone
            // would attach the wrong payor name to a code.
            validVersionDescriptions[HL7Version.v23] = new[]{
                "Champus",
                "Managed Care Organization",
                "Medicare"
            };
            // Follows the M, C, G order of the v2.3.1 codes; the same layout repeats for every
            // version through v2.7.
            validVersionDescriptions[HL7Version.v231] = new[]{
                "Medicare",
                "Champus",
                "Managed Care Organization"
            };
            validVersionDescriptions[HL7Version.v24] = new[]{
                "Medicare",
                "Champus",
                "Managed Care Organization"
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                "Medicare",
                "Champus",
                "Managed Care Organization"
            };
            validVersionDescriptions[HL7Version.v251] = new[]{
                "Medicare",
                "Champus",
                "Managed Care Organization"
            };
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Medicare",
                "Champus",
                "Managed Care Organization"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "Medicare",
                "Champus",
                "Managed Care Organization"
            };
            validVersionDescriptions[HL7Version.v28] = new[]{
                ""
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                ""
            };
        }

        /// <summary>
        /// Returns no issues regardless of its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
