/*
 * Holds a species code table for v24 through v281 in which every version's code array and
 * description array has exactly one element, and every table is typed User. The constructor fills
 * the three maps with the same seven version keys. RunRule, overriding RuleAttribute, returns
 * collected issues as an array. Since every array has length one, index 0 is the only valid
 * position in any of them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class SpeciesCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpeciesCodeAttribute()
        {
            // There is no v23 key; keys start at v24 and run through v281.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Each of the seven versions gets its own one-element array. The entries are not the
            // same across versions, so they are set one by one.
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };

            // Descriptions mirror the code arrays one to one, and each is also a single element at
            // index 0.
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }

        /// <summary>
        /// Returns the collected issues as an array, which is a new zero-length array when nothing
        /// was added to result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var result = new List<ValidationIssue>();

            return result.ToArray();
        }
    }
}
