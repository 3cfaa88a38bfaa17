/*
 * Fills per-version lookup tables for HL7 versions v24 through v281 and provides a rule check that
 * reports no issues. The constructor stores a User table type for every version, plus a
 * one-element code array and a one-element description array per version, in three private
 * dictionaries keyed by HL7Version. RunRule returns an empty array every time.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;

namespace FenveLix
{
    public class UnitsofTimeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All seven versions are classified User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Only v24 to v281 are keyed, so an indexer lookup for v23 or v231 throws
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public UnitsofTimeAttribute()
        {
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Each version holds a single code, paired by position with a single description for
            // the same version.
            this.validVersionCodes[HL7Version.v24] = new string[] {
                "",
            };

            this.validVersionCodes[HL7Version.v25] = new string[] {
                "",
            };

            this.validVersionCodes[HL7Version.v251] = new string[] {
                "...",
            };

            this.validVersionCodes[HL7Version.v26] = new string[] {
                "...",
            };

            this.validVersionCodes[HL7Version.v27] = new string[] {
                "…",
            };

            this.validVersionCodes[HL7Version.v28] = new string[] {
                "",
            };

            this.validVersionCodes[HL7Version.v281] = new string[] {
                "",
            };

            this.validVersionDescriptions[HL7Version.v24] = new string[] {
                "",
            };

            this.validVersionDescriptions[HL7Version.v25] = new string[] {
                "",
            };

            // v251, v26 and v27 carry the same description text, each in its own array.
            this.validVersionDescriptions[HL7Version.v251] = new string[] {
                "No suggested values defined",
            };

            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "No suggested values defined",
            };

            this.validVersionDescriptions[HL7Version.v27] = new string[] {
                "No suggested values defined",
            };

            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "",
            };

            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "",
            };

        }

        /// <summary>
        /// Always returns a zero-length array, never null, regardless of its arguments, because
        /// nothing is added to the list before ToArray.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var retVal = new List<ValidationIssue>();

            return retVal.ToArray();
        }
    }
}
