/*
 * Lists the three sequence condition codes and their descriptions for HL7 versions v25, v251 and
 * v26 only, each marked as an HL7 table, inside a rule attribute. Its constructor fills three
 * instance dictionaries, and its RunRule returns an empty array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    // Sequence condition
    public class SequenceconditionAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SequenceconditionAttribute()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;

            // Codes pair with descriptions by index: "S" at 0 means sequence conditions, "C" at 1
            // means repeating cycle of orders, and "R" at 2 is reserved.
            validVersionCodes[HL7Version.v25] = new string[] { "S", "C", "R" };
            validVersionCodes[HL7Version.v251] = new string[] { "S", "C", "R" };
            validVersionCodes[HL7Version.v26] = new string[] { "S", "C", "R" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Sequence conditions", "Repeating cycle of orders", "Reserved for possible future use" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Sequence conditions", "Repeating cycle of orders", "Reserved for possible future use" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Sequence conditions", "Repeating cycle of orders", "Reserved for possible future use" };
        }

        /// <inheritdoc />
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // No issues are returned, whatever the input.
            return new ValidationIssue[]{ };
        }
    }
}
