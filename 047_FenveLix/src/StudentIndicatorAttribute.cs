using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for Student Indicator in messages version 2.3.0.
    /// </summary>
    public class StudentIndicatorAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Only v2.3 is keyed, so lookups for any other version find no entry in any of the three
        /// dictionaries.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public StudentIndicatorAttribute() {
            // This is a single-version rule with an empty user table, so there is no listed code
            // to match against.
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            this.validVersionCodes[HL7Version.v23] = new string[] { "" };
            this.validVersionDescriptions[HL7Version.v23] = new string[] { "" };
        }

        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Always succeeds.
            return new ValidationIssue[0];
        }
    }
}
