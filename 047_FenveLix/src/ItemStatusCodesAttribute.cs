/*
 * Maps three digit codes to the same active, pending and inactive descriptions for v26 through
 * v281, with every version marked as a User table. The constructor fills per-instance dictionaries
 * whose arrays pair up by index, and RunRule returns an empty issue array.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class ItemStatusCodesAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ItemStatusCodesAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The codes are digit strings, not numbers, so an entry matches only the exact text
            // "1", "2" or "3".
            validVersionCodes[HL7Version.v26] = new String[] {"1", "2", "3"};
            validVersionCodes[HL7Version.v27] = new String[] {"1", "2", "3"};
            validVersionCodes[HL7Version.v28] = new String[] {"1", "2", "3"};
            validVersionCodes[HL7Version.v281] = new String[] {"1", "2", "3"};
            // Lines up by index: "2" at index 1 reads "Pending Inactive".
            validVersionDescriptions[HL7Version.v26] = new String[] {"Active", "Pending Inactive", "Inactive"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Active", "Pending Inactive", "Inactive"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Active", "Pending Inactive", "Inactive"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Active", "Pending Inactive", "Inactive"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Always returns an empty array, whatever it is passed.
            return new ValidationIssue[0];
        }
    }
}
