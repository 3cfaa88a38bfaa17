/*
 * Builds per-version lookup tables for four adjustment category codes, covering v26, v27, v28 and
 * v281, all of table type User. The constructor is the only place the dictionaries are filled.
 * RunRule returns an empty ValidationIssue array and reads none of them.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdjustmentCategoryCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Keyed by HL7Version. A version with no entry, such as v25, makes the Dictionary indexer
        /// throw KeyNotFoundException rather than return null.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AdjustmentCategoryCodeAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Index order ties each code to its description: "PR" at index 3 matches "Processing
            // Result". Reordering one array without the other breaks the pairing.
            validVersionCodes[HL7Version.v26] = new string[] { "EA", "IN", "PA", "PR" };

            validVersionCodes[HL7Version.v27] = new string[] { "EA", "IN", "PA", "PR" };

            validVersionCodes[HL7Version.v28] = new string[] { "EA", "IN", "PA", "PR" };

            validVersionCodes[HL7Version.v281] = new string[] { "EA", "IN", "PA", "PR" };


            validVersionDescriptions[HL7Version.v26] = new string[] { "Edit/Adjudication Response", "Information", "Provider Adjustment", "Processing Result" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Edit/Adjudication Response", "Information", "Provider Adjustment", "Processing Result" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Edit/Adjudication Response", "Information", "Provider Adjustment", "Processing Result" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Edit/Adjudication Response", "Information", "Provider Adjustment", "Processing Result" };


      }

        /// <summary>
        /// Always returns a new empty array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
