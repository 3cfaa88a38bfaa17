/*
 * Sets up, for seven HL7 versions from 2.4 to 2.8.1, a table type and one-element code and
 * description arrays for an animal breed field, and exposes them as a validation rule attribute.
 * The constructor fills three dictionaries keyed by HL7Version with the same keys. RunRule, as
 * shown, does not read them and reports no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using System.Collections.Generic;

namespace FenveLix
{
    public class BreedCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Holds a one-element code array for each version key, filled in the constructor next to a
        /// one-element description array under the same key.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version set in the constructor maps to HL7TableType.User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public BreedCodeAttribute()
        {
            // Indexer assignment adds or replaces the entry. Reading a version that is not set
            // here throws KeyNotFoundException.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            // HL7 2.5.1 User-defined Table 0299 - Animal Breed
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            // HL7 2.6 User-defined Table 0299 - Animal Breed
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            // HL7 2.7 User-defined Table 0299 - Animal Breed
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            // HL7 2.8 User-defined Table 0324 - Animal breed
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            // HL7 2.8.1 - User-defined Table 0324 - Animal breed
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;


            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..."};
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };

            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }

        /// <summary>
        /// Ignores name, owningObject and value and returns a new empty array on each call, so
        /// callers always get zero issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };
        }
    }
}
