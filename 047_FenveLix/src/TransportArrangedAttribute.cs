/*
 * Provides the HL7 transport arranged table for nine versions, v23 through v281, each typed HL7
 * and each holding the same three codes with matching descriptions. The constructor is the only
 * writer of the three dictionaries. RunRule returns an empty issue array without looking at its
 * arguments.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// State is per instance and set only in the constructor; nothing in this class changes the
    /// dictionaries afterwards.
    /// </summary>
    public class TransportArrangedAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        /// <summary>
        /// Writes the same nine version keys into all three dictionaries; any version outside v23
        /// to v281 is absent from every one of them.
        /// </summary>
        public TransportArrangedAttribute(): base()
        {
            // Unlike several sibling attributes that use User, every version here is set to
            // HL7TableType.HL7, starting from v23.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
 
            // Codes are single letters that pair by index with the descriptions below: "A" is
            // "Arranged", "N" is "Not Arranged" and "U" is "Unknown".
            validVersionCodes[HL7Version.v23] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v231] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v24] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v25] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v251] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v26] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v27] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v28] = new[] { "A", "N", "U"};
            validVersionCodes[HL7Version.v281] = new[] { "A", "N", "U"};
            
            // Each version gets its own description array, so editing one line changes the text
            // for that version only.
            validVersionDescriptions[HL7Version.v23] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v231] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v24] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v25] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v251] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v26] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v27] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v28] = new[] { "Arranged", "Not Arranged", "Unknown"};
            validVersionDescriptions[HL7Version.v281] = new[] { "Arranged", "Not Arranged", "Unknown"};
        }

        /// <summary>
        /// Returns a fresh zero-length array, so placing this attribute adds no issues whatever
        /// value is checked.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
