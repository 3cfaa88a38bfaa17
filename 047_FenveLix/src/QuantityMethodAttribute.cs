/*
 * Supplies a rule attribute whose tables list two quantity-method codes, A and E, with their
 * descriptions, for each HL7 version from v23 through v281, all of HL7 table type. The constructor
 * fills the three per-version dictionaries together, so they share keys, and each description sits
 * at the same index as its code. RunRule yields no issues for any input.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QuantityMethodAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Codes by version; in every version, index 0 is "A" and index 1 is "E".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions are matched by index, so "E" at index 1 pairs with "Estimated (see
        /// comment)". The wording of v23's first entry differs from v231 onward, so code that
        /// compares description text gets a different string for v23.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        /// <summary>
        /// The nine table-type entries come first, then codes, then descriptions. The order does
        /// not affect the result, because each map is filled independently.
        /// </summary>
        public QuantityMethodAttribute() : base()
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
            validVersionCodes[HL7Version.v23]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v231]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v24]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v25]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v251]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v26]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v27]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v28]= new[] { "A", "E"};
            validVersionCodes[HL7Version.v281]= new[] { "A", "E"};
            validVersionDescriptions[HL7Version.v23]= new[] { "Acutal Count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v231]= new[] { "Actual count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v24]= new[] { "Actual count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v25]= new[] { "Actual count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v251]= new[] { "Actual count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v26]= new[] { "Actual count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v27]= new[] { "Actual count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v28]= new[] { "Actual count", "Estimated (see comment)"};
            validVersionDescriptions[HL7Version.v281]= new[] { "Actual count", "Estimated (see comment)"};
        }

        
        /// <summary>
        /// Always returns a new empty ValidationIssue array, never null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
