/*
 * Maps three letter codes to item status descriptions for v26, v27, v28 and v281, each marked as a
 * User table. The constructor fills the dictionaries for each instance, with codes and
 * descriptions aligned by index, and RunRule returns an empty issue array.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class ItemStatusAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ItemStatusAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // These are letter codes. ItemStatusCodesAttribute pairs the same three descriptions
            // with "1", "2" and "3", so "A" here and "1" there both read "Active".
            validVersionCodes[HL7Version.v26] = new String[] {"A", "P", "I"};
            validVersionCodes[HL7Version.v27] = new String[] {"A", "P", "I"};
            validVersionCodes[HL7Version.v28] = new String[] {"A", "P", "I"};
            validVersionCodes[HL7Version.v281] = new String[] {"A", "P", "I"};
            // Lines up by index: "P" at index 1 reads "Pending Inactive", and "I" at index 2 reads
            // "Inactive".
            validVersionDescriptions[HL7Version.v26] = new String[] {"Active", "Pending Inactive", "Inactive"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Active", "Pending Inactive", "Inactive"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Active", "Pending Inactive", "Inactive"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Active", "Pending Inactive", "Inactive"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // No issues are produced for any argument.
            return new ValidationIssue[0];
        }
    }
}
