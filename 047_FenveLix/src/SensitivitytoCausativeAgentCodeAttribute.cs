/*
 * Holds the allowed codes and their descriptions for the sensitivity-to-causative-agent table, for
 * each HL7 version from v24 to v281, inside a rule attribute. The constructor fills three instance
 * dictionaries under the same seven version keys, so every new attribute instance builds its own
 * copies. RunRule takes a property name, its owning object and a value, and returns an empty array
 * for every input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    // Sensitivity to Causative Agent Code
    public class SensitivitytoCausativeAgentCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Keyed by version. Each array lines up by index with the array for the same version in
        /// validVersionDescriptions, so code i is described by description i.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Marks each listed version's table as a User table. A version without an entry, such as
        /// any before v24, makes an indexer read throw KeyNotFoundException, while TryGetValue
        /// returns false for it.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SensitivitytoCausativeAgentCodeAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v24] = new string[] { "AD", "AL", "CT", "IN" };
            validVersionCodes[HL7Version.v25] = new string[] { "AD", "AL", "CT", "IN" };
            validVersionCodes[HL7Version.v251] = new string[] { "AD", "AL", "CT", "IN" };
            validVersionCodes[HL7Version.v26] = new string[] { "AD", "AL", "CT", "IN" };
            // From v27 the list grows from four to five codes, and "SE" at index 4 pairs with
            // "Side Effect" at index 4 of the matching description array.
            validVersionCodes[HL7Version.v27] = new string[] { "AD", "AL", "CT", "IN", "SE" };
            validVersionCodes[HL7Version.v28] = new string[] { "AD", "AL", "CT", "IN", "SE" };
            validVersionCodes[HL7Version.v281] = new string[] { "AD", "AL", "CT", "IN", "SE" };

            validVersionDescriptions[HL7Version.v24] = new string[] { "Adverse Reaction (Not otherwise classified)", "Allergy", "Contraindication", "Intolerance" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Adverse Reaction (Not otherwise classified)", "Allergy", "Contraindication", "Intolerance" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Adverse Reaction (Not otherwise classified)", "Allergy", "Contraindication", "Intolerance" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Adverse Reaction (Not otherwise classified)", "Allergy", "Contraindication", "Intolerance" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Adverse Reaction (Not otherwise classified)", "Allergy", "Contraindication", "Intolerance", "Side Effect" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Adverse Reaction (Not otherwise classified)", "Allergy", "Contraindication", "Intolerance", "Side Effect" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Adverse Reaction (Not otherwise classified)", "Allergy", "Contraindication", "Intolerance", "Side Effect" };
        }

        /// <inheritdoc />
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // A new empty array comes back on every call, so callers see zero issues whatever the
            // name, owning object or value.
            return new ValidationIssue[]{ };
        }
    }
}
