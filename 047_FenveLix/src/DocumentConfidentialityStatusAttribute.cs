/*
 * Builds the document confidentiality status tables for HL7 v2.3 through v2.8.1, all HL7-defined.
 * v2.3 uses six codes that combine numbered levels with two-letter codes. v2.3.1 onward uses three
 * single-letter codes. Codes and descriptions stay paired by array index within each version.
 * RunRule yields no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DocumentConfidentialityStatusAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Nine version keys, all set to HL7, so the table kind does not change when the code set
        /// changes after v2.3.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DocumentConfidentialityStatusAttribute()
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

            // Six v2.3 codes. "1", "2" and "3" pair with ASTM Level 1 to 3, and "RE", "UC" and
            // "VR" pair with Restricted, Usual control and Very restricted.
            validVersionCodes[HL7Version.v23] = new[]{
                "1",
                "2",
                "3",
                "RE",
                "UC",
                "VR"
            };
            // From v2.3.1 the three restriction levels become V, R and U. "Restricted" moves from
            // code "RE" at index 3 to code "R" at index 1, and the ASTM levels are no longer
            // listed.
            validVersionCodes[HL7Version.v231] = new[]{
                "V",
                "R",
                "U"
            };
            validVersionCodes[HL7Version.v24] = new[]{
                "V",
                "R",
                "U"
            };
            validVersionCodes[HL7Version.v25] = new[]{
                "V",
                "R",
                "U"
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "V",
                "R",
                "U"
            };
            validVersionCodes[HL7Version.v26] = new[]{
                "V",
                "R",
                "U"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "V",
                "R",
                "U"
            };
            validVersionCodes[HL7Version.v28] = new[]{
                "V",
                "R",
                "U"
            };
            validVersionCodes[HL7Version.v281] = new[]{
                "V",
                "R",
                "U"
            };

            // Must hold six entries to match the six v2.3 codes. A shorter array would leave the
            // trailing codes without a description at their index.
            validVersionDescriptions[HL7Version.v23] = new[]{
                "ASTM Level 1",
                "ASTM Level 2",
                "ASTM Level 3",
                "Restricted",
                "Usual control",
                "Very restricted"
            };
            // Ordered V, R, U to match the codes: index 0 is Very restricted, 1 is Restricted and
            // 2 is Usual control. This order repeats through v2.8.1.
            validVersionDescriptions[HL7Version.v231] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
            validVersionDescriptions[HL7Version.v24] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
            validVersionDescriptions[HL7Version.v251] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
            validVersionDescriptions[HL7Version.v28] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Very restricted",
                "Restricted",
                "Usual control"
            };
        }

        /// <summary>
        /// Returns an empty array, so this rule never reports any value as invalid.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
