/*
 * Builds one-entry code and description tables, plus the User table type, for eight HL7 versions,
 * skipping v231. The constructor fills all three dictionaries with the same keys. RunRule reports
 * no issues whatever the input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class InterestRateCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version maps to a single-element array aligned by index with the description array
        /// under the same key.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// No v231 key is added, so the indexer throws KeyNotFoundException for it and TryGetValue
        /// returns false. A repeated Add of any version would throw ArgumentException.
        /// </summary>
        public InterestRateCodeAttribute() : base()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            validVersionCodes.Add(HL7Version.v23, new string[]{""});
            validVersionCodes.Add(HL7Version.v24, new string[]{""});
            validVersionCodes.Add(HL7Version.v25, new string[]{""});
            validVersionCodes.Add(HL7Version.v251, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v26, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v27, new string[]{"…"});
            validVersionCodes.Add(HL7Version.v28, new string[]{""});
            validVersionCodes.Add(HL7Version.v281, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v23, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v24, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v25, new string[]{""});
            // The descriptions for v251, v26 and v27 use the lowercase wording "no suggested
            // values", which differs in text from the similar entries in neighbouring attributes.
            // Compare strings exactly only after checking which wording a given attribute uses.
            validVersionDescriptions.Add(HL7Version.v251, new string[]{"no suggested values"});
            validVersionDescriptions.Add(HL7Version.v26, new string[]{"no suggested values"});
            validVersionDescriptions.Add(HL7Version.v27, new string[]{"no suggested values"});
            validVersionDescriptions.Add(HL7Version.v28, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{""});
        }

        /// <summary>
        /// Always returns a new empty array, so neither a null nor any other value yields an issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
