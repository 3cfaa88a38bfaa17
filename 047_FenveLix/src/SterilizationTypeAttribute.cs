using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for Sterilization Type in messages version 2.6 and later.
    /// </summary>
    public class SterilizationTypeAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version. The keys match the code and description dictionaries from 2.6
        /// onward.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public SterilizationTypeAttribute() {
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // These codes pair by index with the descriptions: EOG is index 0, PCA is index 1 and
            // STM is index 2.
            this.validVersionCodes[HL7Version.v26] = new string[] { "EOG", "PCA", "STM" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "EOG", "PCA", "STM" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "EOG", "PCA", "STM" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "EOG", "PCA", "STM" };

            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Ethylene Oxide Gas", "Peracetic acid", "Steam", };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Ethylene Oxide Gas", "Peracetic acid", "Steam", };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Ethylene Oxide Gas", "Peracetic acid", "Steam", };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Ethylene Oxide Gas", "Peracetic acid", "Steam", };
        }
        

        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // No check is applied, so codes outside EOG, PCA and STM also pass.
            return new ValidationIssue[0];
        }
    }
}
