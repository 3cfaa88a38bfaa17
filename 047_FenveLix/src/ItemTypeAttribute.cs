/*
 * Lists five item type codes and their descriptions for v26, v27, v28 and v281, all marked as User
 * tables. The constructor fills per-instance dictionaries keyed by HL7Version, in which codes and
 * descriptions pair up by position. RunRule returns no issues.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class ItemTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ItemTypeAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Five three-letter codes, one separate array per version.
            validVersionCodes[HL7Version.v26] = new String[] {"EQP", "SUP", "IMP", "MED", "TDC"};
            validVersionCodes[HL7Version.v27] = new String[] {"EQP", "SUP", "IMP", "MED", "TDC"};
            validVersionCodes[HL7Version.v28] = new String[] {"EQP", "SUP", "IMP", "MED", "TDC"};
            validVersionCodes[HL7Version.v281] = new String[] {"EQP", "SUP", "IMP", "MED", "TDC"};
            // "TDC" at index 4 pairs with "Tubes, Drains, and Catheters". The commas sit inside a
            // single string, so the array still has five elements.
            validVersionDescriptions[HL7Version.v26] = new String[] {"Equipment", "Supply", "Implant", "Medication", "Tubes, Drains, and Catheters"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Equipment", "Supply", "Implant", "Medication", "Tubes, Drains, and Catheters"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Equipment", "Supply", "Implant", "Medication", "Tubes, Drains, and Catheters"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Equipment", "Supply", "Implant", "Medication", "Tubes, Drains, and Catheters"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for any input.
            return new ValidationIssue[0];
        }
    }
}
