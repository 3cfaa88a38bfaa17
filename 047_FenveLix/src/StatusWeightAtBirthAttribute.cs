using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for PIE-37: Weight at Birth Status in messages version 2.6 and later.
    /// </summary>
    public class StatusWeightAtBirthAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version, covering 2.6 and later to match the field's scope.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule. 
        /// </summary>
        public StatusWeightAtBirthAttribute() {
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes "0", "1" and "2" pair by index with the three descriptions. For example, "2"
            // is the default weight (>2499g) case.
            this.validVersionCodes[HL7Version.v26] = new string[] { "0", "1", "2" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "0", "1", "2" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "0", "1", "2" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "0", "1", "2" };

            // The trailing comma adds no element, so the count stays three and matches the codes.
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "No weight reported at admission used for grouping", "Weight reported at admission used for grouping", "Default weight (>2499g) used for grouping", };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "No weight reported at admission used for grouping", "Weight reported at admission used for grouping", "Default weight (>2499g) used for grouping", };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "No weight reported at admission used for grouping", "Weight reported at admission used for grouping", "Default weight (>2499g) used for grouping", };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "No weight reported at admission used for grouping", "Weight reported at admission used for grouping", "Default weight (>2499g) used for grouping", };
        }
        
        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Accepts any value, including codes other than 0–2.
            return new ValidationIssue[0];
        }
    }
}
