/*
 * Builds, for the six HL7 versions v25, v251, v26, v27, v28 and v281, the formulary status codes
 * Y, N, R and G, their descriptions and each version's table type. All of it is filled once by the
 * constructor of an attribute derived from RuleAttribute. The three dictionaries share the same
 * version keys, and within one version the code and description arrays line up by index. RunRule,
 * the RuleAttribute override, returns an empty issue array for every input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class FormularyStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version; position i here pairs with position i of
        /// validVersionDescriptions for the same version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table type per version; every key set in the constructor maps to HL7TableType.HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public FormularyStatusAttribute()
            : base()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Each version gets its own array instance, so changing one version's array leaves the
            // others untouched.
            validVersionCodes[HL7Version.v25] = new string[] { "Y", "N", "R", "G" };
            validVersionCodes[HL7Version.v251] = new string[] { "Y", "N", "R", "G" };
            validVersionCodes[HL7Version.v26] = new string[] { "Y", "N", "R", "G" };
            validVersionCodes[HL7Version.v27] = new string[] { "Y", "N", "R", "G" };
            validVersionCodes[HL7Version.v28] = new string[] { "Y", "N", "R", "G" };
            validVersionCodes[HL7Version.v281] = new string[] { "Y", "N", "R", "G" };

            // Traced by index: code "R" at position 2 pairs with "Pharmaceutical substance is in
            // the formulary, but restrictions apply".
            validVersionDescriptions[HL7Version.v25] = new string[] { "Pharmaceutical substance is in the formulary", "Pharmaceutical substance is NOT in the formulary", "Pharmaceutical substance is in the formulary, but restrictions apply", "Pharmaceutical substance is in the formulary, but guidelines apply" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Pharmaceutical substance is in the formulary", "Pharmaceutical substance is NOT in the formulary", "Pharmaceutical substance is in the formulary, but restrictions apply", "Pharmaceutical substance is in the formulary, but guidelines apply" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Pharmaceutical substance is in the formulary", "Pharmaceutical substance is NOT in the formulary", "Pharmaceutical substance is in the formulary, but restrictions apply", "Pharmaceutical substance is in the formulary, but guidelines apply" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Pharmaceutical substance is in the formulary", "Pharmaceutical substance is NOT in the formulary", "Pharmaceutical substance is in the formulary, but restrictions apply", "Pharmaceutical substance is in the formulary, but guidelines apply" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Pharmaceutical substance is in the formulary", "Pharmaceutical substance is NOT in the formulary", "Pharmaceutical substance is in the formulary, but restrictions apply", "Pharmaceutical substance is in the formulary, but guidelines apply" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Pharmaceutical substance is in the formulary", "Pharmaceutical substance is NOT in the formulary", "Pharmaceutical substance is in the formulary, but restrictions apply", "Pharmaceutical substance is in the formulary, but guidelines apply" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			// Returns a new zero-length array whatever name, owningObject and value hold, null
			// included, so callers get no issues from this rule.
			return new TorveNor.ValidationIssue[0];
        }
    }
}
