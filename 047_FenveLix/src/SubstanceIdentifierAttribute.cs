using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for sid-1 in messages version 2.4.x - 2.8.x.
    /// </summary>
    public class SubstanceIdentifierAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version, for 2.4 through 2.8.1.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public SubstanceIdentifierAttribute() {
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // "ALL" is the only listed code for every version. As a User table, it is a suggestion
            // rather than the complete set.
            this.validVersionCodes[HL7Version.v24] = new string[] { "ALL" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "ALL" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "ALL" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "ALL" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "ALL" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "ALL" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "ALL" };

            // There is one description per version, paired with "ALL" at index 0.
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Used for query of all inventory items" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Used for query of all inventory items" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Used for query of all inventory items" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Used for query of all inventory items" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Used for query of all inventory items" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Used for query of all inventory items" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Used for query of all inventory items" };
        }

        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Every identifier passes, including values other than "ALL".
            return new ValidationIssue[0];
        }
    }
}
