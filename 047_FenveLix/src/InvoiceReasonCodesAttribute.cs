/*
 * Keeps three reason codes and their descriptions for v26 through v281, with each version tagged
 * as a User table, in dictionaries that the constructor fills for each instance. A version's codes
 * and descriptions match by position, and RunRule reports no issues.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class InvoiceReasonCodesAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every listed version maps to HL7TableType.User, and it covers the same four versions as
        /// the code and description dictionaries.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public InvoiceReasonCodesAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Three codes per version, and position decides the pairing, so "SUB" at index 2 maps
            // to "Subscriber coverage problem".
            validVersionCodes[HL7Version.v26] = new String[] {"LATE", "NORM", "SUB"};
            validVersionCodes[HL7Version.v27] = new String[] {"LATE", "NORM", "SUB"};
            validVersionCodes[HL7Version.v28] = new String[] {"LATE", "NORM", "SUB"};
            validVersionCodes[HL7Version.v281] = new String[] {"LATE", "NORM", "SUB"};
            // The order must follow the code array: "LATE" at index 0 pairs with "Late Invoice"
            // and "NORM" at index 1 pairs with "Normal submission".
            validVersionDescriptions[HL7Version.v26] = new String[] {"Late Invoice", "Normal submission", "Subscriber coverage problem"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Late Invoice", "Normal submission", "Subscriber coverage problem"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Late Invoice", "Normal submission", "Subscriber coverage problem"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Late Invoice", "Normal submission", "Subscriber coverage problem"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array regardless of the arguments.
            return new ValidationIssue[0];
        }
    }
}
