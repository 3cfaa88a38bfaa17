/*
 * Keeps, for HL7 versions v24 through v281, a table type plus a list of type-of-bill codes and
 * their descriptions, and provides a rule check that reports no issues. The constructor fills
 * three private dictionaries keyed by HL7Version, and each instance builds its own copies. RunRule
 * is the only override, and it returns an empty issue array for any input.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;

namespace FenveLix
{
    public class TypeofBillCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version. For a given version, entry i here is described by entry i of
        /// validVersionDescriptions, so both arrays must keep the same length and order.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Only v24 to v281 are keyed. Reading any of these dictionaries with the indexer for
        /// another version, such as v23, throws KeyNotFoundException, while TryGetValue returns
        /// false.
        /// </summary>
        public TypeofBillCodeAttribute()
        {
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            this.validVersionCodes[HL7Version.v24] = new string[] {
                "131",
                "141",
                "...",
            };

            this.validVersionCodes[HL7Version.v25] = new string[] {
                "...",
            };

            this.validVersionCodes[HL7Version.v251] = new string[] {
                "...",
            };

            this.validVersionCodes[HL7Version.v26] = new string[] {
                "...",
            };

            this.validVersionCodes[HL7Version.v27] = new string[] {
                "...",
            };

            this.validVersionCodes[HL7Version.v28] = new string[] {
                "",
            };

            this.validVersionCodes[HL7Version.v281] = new string[] {
                "",
            };

            // Each array has the same length as the code array for its version. For v24, '131' at
            // index 0 matches the outpatient admit-thru-discharge text and '141' at index 1
            // matches the other one.
            this.validVersionDescriptions[HL7Version.v24] = new string[] {
                "Hospital - Outpatient - Admit thru Discharge Claim",
                "Hospital - Other - Admit thru Discharge Claim",
                "",
            };

            this.validVersionDescriptions[HL7Version.v25] = new string[] {
                "No suggested values",
            };

            this.validVersionDescriptions[HL7Version.v251] = new string[] {
                "No suggested values",
            };

            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "No suggested values",
            };

            this.validVersionDescriptions[HL7Version.v27] = new string[] {
                "No suggested values",
            };

            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "",
            };

            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "",
            };

        }

        /// <summary>
        /// Creates an empty list and converts it straight to an array, so callers always get a
        /// zero-length array, never null, whatever name, owningObject and value hold.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var retVal = new List<ValidationIssue>();

            return retVal.ToArray();
        }
    }
}
