/*
 * Defines a one-entry table, the code "CRT" described as "Critical", for v26, v27, v28 and v281,
 * all marked as User tables. The constructor fills the dictionaries for each instance, and RunRule
 * returns no issues.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class ItemImportanceCodesAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ItemImportanceCodesAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Each version gets its own single-element array rather than sharing one instance, so
            // changing one version's array does not affect another.
            validVersionCodes[HL7Version.v26] = new String[] {"CRT"};
            validVersionCodes[HL7Version.v27] = new String[] {"CRT"};
            validVersionCodes[HL7Version.v28] = new String[] {"CRT"};
            validVersionCodes[HL7Version.v281] = new String[] {"CRT"};
            // The single description sits at index 0, matching "CRT" at index 0 of the code array.
            validVersionDescriptions[HL7Version.v26] = new String[] {"Critical"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Critical"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Critical"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Critical"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // An empty array for every call, whatever arguments are passed.
            return new ValidationIssue[0];
        }
    }
}
