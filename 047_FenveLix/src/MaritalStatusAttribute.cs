/*
 * Holds the marital status table for all nine versions from v23 through v281, every one typed
 * User. v23 and v231 hold five codes with five descriptions, and v24 onward hold sixteen of each.
 * The newer arrays begin with the same five codes and descriptions in the same order, so indexes 0
 * to 4 mean the same thing in every version. The dictionaries are filled only in the constructor.
 * RunRule returns an empty issue array for any input.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class MaritalStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// The code at index i is described by validVersionDescriptions at index i for the same
        /// key, so both arrays must keep the same length and order for every version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public MaritalStatusAttribute()
        {
            // All nine keys map to User, and the same nine keys appear in both array dictionaries.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The five-code list for v23 and v231. A code's letter need not match the first letter
            // of its description: "A" at index 0 pairs with "Separated".
            validVersionCodes[HL7Version.v23] = new string[] { "A", "D", "M", "S", "W" };
            validVersionCodes[HL7Version.v231] = new string[] { "A", "D", "M", "S", "W" };
            // From v24 the list grows to 16 codes. The eleven new codes are appended after "W", so
            // "C" at index 5 pairs with "Common law" and "T" at index 15 pairs with "Unreported".
            validVersionCodes[HL7Version.v24] = new string[] { "A", "D", "M", "S", "W", "C", "G", "P", "R", "E", "N", "I", "B", "U", "O", "T" };
            validVersionCodes[HL7Version.v25] = new string[] { "A", "D", "M", "S", "W", "C", "G", "P", "R", "E", "N", "I", "B", "U", "O", "T" };
            validVersionCodes[HL7Version.v251] = new string[] { "A", "D", "M", "S", "W", "C", "G", "P", "R", "E", "N", "I", "B", "U", "O", "T" };
            validVersionCodes[HL7Version.v26] = new string[] { "A", "D", "M", "S", "W", "C", "G", "P", "R", "E", "N", "I", "B", "U", "O", "T" };
            validVersionCodes[HL7Version.v27] = new string[] { "A", "D", "M", "S", "W", "C", "G", "P", "R", "E", "N", "I", "B", "U", "O", "T" };
            validVersionCodes[HL7Version.v28] = new string[] { "A", "D", "M", "S", "W", "C", "G", "P", "R", "E", "N", "I", "B", "U", "O", "T" };
            validVersionCodes[HL7Version.v281] = new string[] { "A", "D", "M", "S", "W", "C", "G", "P", "R", "E", "N", "I", "B", "U", "O", "T" };
            // Five descriptions, one for each v23 and v231 code in order: "D" at index 1 pairs
            // with "Divorced" and "W" at index 4 pairs with "Widowed".
            validVersionDescriptions[HL7Version.v23] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed" };
            // Sixteen descriptions for v24 through v281. For example, "U" at index 13 pairs with
            // "Unknown" and "O" at index 14 with "Other", so these two entries appear only in the
            // longer list.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed", "Common law", "Living together", "Domestic partner", "Registered domestic partner", "Legally Separated", "Annulled", "Interlocutory", "Unmarried", "Unknown", "Other", "Unreported" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed", "Common law", "Living together", "Domestic partner", "Registered domestic partner", "Legally Separated", "Annulled", "Interlocutory", "Unmarried", "Unknown", "Other", "Unreported" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed", "Common law", "Living together", "Domestic partner", "Registered domestic partner", "Legally Separated", "Annulled", "Interlocutory", "Unmarried", "Unknown", "Other", "Unreported" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed", "Common law", "Living together", "Domestic partner", "Registered domestic partner", "Legally Separated", "Annulled", "Interlocutory", "Unmarried", "Unknown", "Other", "Unreported" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed", "Common law", "Living together", "Domestic partner", "Registered domestic partner", "Legally Separated", "Annulled", "Interlocutory", "Unmarried", "Unknown", "Other", "Unreported" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed", "Common law", "Living together", "Domestic partner", "Registered domestic partner", "Legally Separated", "Annulled", "Interlocutory", "Unmarried", "Unknown", "Other", "Unreported" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Separated", "Divorced", "Married", "Single", "Widowed", "Common law", "Living together", "Domestic partner", "Registered domestic partner", "Legally Separated", "Annulled", "Interlocutory", "Unmarried", "Unknown", "Other", "Unreported" };
        }

        /// <summary>
        /// Allocates and returns an empty array every time, whatever name, owningObject or value
        /// hold, null included.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };
        }
    }
}
