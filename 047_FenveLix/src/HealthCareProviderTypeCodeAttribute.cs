/*
 * Holds, for the seven HL7 versions v24 through v281, an HL7-type table whose only code is the
 * string SUGGESTION, paired with a description naming the Level 1 type taxonomy, in an attribute
 * derived from RuleAttribute. The code and description dictionaries share the version keys of
 * tableVersionTypes and line up by index. RunRule returns an empty issue array for every input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class HealthCareProviderTypeCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Maps every version set here to HL7TableType.HL7, not User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public HealthCareProviderTypeCodeAttribute()
            : base()
        {
            // No v23 key is set, so lookups for v23 or any unlisted version find no entry.
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Each version gets its own one-element array holding the literal text SUGGESTION as
            // its code.
            validVersionCodes[HL7Version.v24] = new string[] { "SUGGESTION" };
            validVersionCodes[HL7Version.v25] = new string[] { "SUGGESTION" };
            validVersionCodes[HL7Version.v251] = new string[] { "SUGGESTION" };
            validVersionCodes[HL7Version.v26] = new string[] { "SUGGESTION" };
            validVersionCodes[HL7Version.v27] = new string[] { "SUGGESTION" };
            validVersionCodes[HL7Version.v28] = new string[] { "SUGGESTION" };
            validVersionCodes[HL7Version.v281] = new string[] { "SUGGESTION" };

            // Index 0 here pairs with the SUGGESTION code at index 0 of the same version's code
            // array.
            validVersionDescriptions[HL7Version.v24] = new string[] { "ANSI ASC X12 Health Care Provider Taxonomy, Level 1 - Type" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "ANSI ASC X12 Health Care Provider Taxonomy, Level 1 - Type" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "ANSI ASC X12 Health Care Provider Taxonomy, Level 1 - Type" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "ANSI ASC X12 Health Care Provider Taxonomy, Level 1 - Type" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "ANSI ASC X12 Health Care Provider Taxonomy, Level 1 - Type" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "ANSI ASC X12 Health Care Provider Taxonomy, Level 1 - Type" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "ANSI ASC X12 Health Care Provider Taxonomy, Level 1 - Type" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			// Returns a new zero-length array whatever name, owningObject and value hold, so
			// callers see no issues.
			return new TorveNor.ValidationIssue[0];
        }
    }
}
