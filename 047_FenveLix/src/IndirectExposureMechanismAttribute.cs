/*
 * Builds three lookup tables keyed by HL7 version, v23 through v281, for a five-code field:
 * allowed codes, a description per code, and the table type. The constructor gives every map the
 * same nine keys, and all nine are typed HL7. Code and description arrays pair by index. v23 uses
 * its own ordering, and the later versions share one list. The RunRule override returns an empty
 * ValidationIssue array regardless of input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
    /// <summary>
    /// The tables belong to each instance and are rebuilt for every new object.
    /// </summary>
    public class IndirectExposureMechanismAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version; five entries, each matching the description at the same
        /// index.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public IndirectExposureMechanismAttribute()
        {
            // All nine versions from v23 to v281 map to the HL7 table type.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
	        tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 lists B, F, O, P, X, while v231 onward lists B, P, F, X, O. Both orders hold the
            // same five codes, so a membership check gives equal results for either list.
            validVersionCodes[HL7Version.v23] = new string[] { "B", "F", "O", "P", "X" };
            validVersionCodes[HL7Version.v231] = new string[] { "B", "P", "F", "X", "O" };
            validVersionCodes[HL7Version.v24] = new string[] { "B", "P", "F", "X", "O" };
            validVersionCodes[HL7Version.v25] = new string[] { "B", "P", "F", "X", "O" };
            validVersionCodes[HL7Version.v251] = new string[] { "B", "P", "F", "X", "O" };
            validVersionCodes[HL7Version.v26] = new string[] { "B", "P", "F", "X", "O" };
            validVersionCodes[HL7Version.v27] = new string[] { "B", "P", "F", "X", "O" };
            validVersionCodes[HL7Version.v28] = new string[] { "B", "P", "F", "X", "O" };
            validVersionCodes[HL7Version.v281] = new string[] { "B", "P", "F", "X", "O" };

            // The descriptions are reordered along with the codes. v23 index 1 is "F" with
            // "Father", but v231 index 1 is "P" with "Transplacental". v23 index 4 "X" and v231
            // index 3 "X" both pair with "Blood product".
            validVersionDescriptions[HL7Version.v23] = new string[] { "Breast milk", "Father", "Other", "Transplacental", "Blood product" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Breast milk", "Transplacental", "Father", "Blood product", "Other" };



        }

        /// <summary>
        /// Returns a newly created empty array whatever name, owningObject and value are.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
