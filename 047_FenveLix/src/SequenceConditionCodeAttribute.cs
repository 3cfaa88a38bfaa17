/*
 * Defines the four allowed sequence condition codes and their descriptions for HL7 versions v25
 * through v281, marked as HL7 tables, inside a rule attribute. The constructor fills three
 * instance dictionaries under the same six keys, and v24 is not one of them. The code and
 * description arrays are parallel by position, and every version gets identical contents. RunRule
 * returns an empty array for every input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    // Sequence Condition Code
    public class SequenceConditionCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// For each version, the four codes come in a fixed order. By the matching descriptions,
        /// the first letter gives the action on the related requests and the second the action on
        /// the current one. For example, "ES" at index 1 means end related, start current.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every listed version is typed HL7 here, whereas the sensitivity and separator tables are
        /// typed User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SequenceConditionCodeAttribute()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // "SE" sits at index 3 and so maps to the fourth description, start related and end
            // current. In the sensitivity table the same code means Side Effect, so a code has
            // meaning only within its own attribute's table.
            validVersionCodes[HL7Version.v25] = new string[] { "EE", "ES", "SS", "SE" };
            validVersionCodes[HL7Version.v251] = new string[] { "EE", "ES", "SS", "SE" };
            validVersionCodes[HL7Version.v26] = new string[] { "EE", "ES", "SS", "SE" };
            validVersionCodes[HL7Version.v27] = new string[] { "EE", "ES", "SS", "SE" };
            validVersionCodes[HL7Version.v28] = new string[] { "EE", "ES", "SS", "SE" };
            validVersionCodes[HL7Version.v281] = new string[] { "EE", "ES", "SS", "SE" };

            // Each description must stay at the same index as its code in the line above.
            // Reordering one array without the other would attach the wrong meaning to a code.
            validVersionDescriptions[HL7Version.v25] = new string[] { "End related service request(s), end current service request.", "End related service request(s), start current service request.", "Start related service request(s), start current service request.", "Start related service request(s), end current service request." };
            validVersionDescriptions[HL7Version.v251] = new string[] { "End related service request(s), end current service request.", "End related service request(s), start current service request.", "Start related service request(s), start current service request.", "Start related service request(s), end current service request." };
            validVersionDescriptions[HL7Version.v26] = new string[] { "End related service request(s), end current service request.", "End related service request(s), start current service request.", "Start related service request(s), start current service request.", "Start related service request(s), end current service request." };
            validVersionDescriptions[HL7Version.v27] = new string[] { "End related service request(s), end current service request.", "End related service request(s), start current service request.", "Start related service request(s), start current service request.", "Start related service request(s), end current service request." };
            validVersionDescriptions[HL7Version.v28] = new string[] { "End related service request(s), end current service request.", "End related service request(s), start current service request.", "Start related service request(s), start current service request.", "Start related service request(s), end current service request." };
            validVersionDescriptions[HL7Version.v281] = new string[] { "End related service request(s), end current service request.", "End related service request(s), start current service request.", "Start related service request(s), start current service request.", "Start related service request(s), end current service request." };
        }

        /// <inheritdoc />
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array on every call, so validation through this attribute
            // reports no issues.
            return new ValidationIssue[]{ };
        }
    }
}
