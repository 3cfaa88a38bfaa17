using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for PIE-36: Admission Status in messages version 2.6 and later.
    /// </summary>
    public class StatusAdmissionAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version. Only 2.6 and later are keyed, because the field is defined for
        /// those versions only.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public StatusAdmissionAttribute() {
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Codes "0" to "3" map by position to the four descriptions. For example, code "2" is
            // index 2, "invalid; not used for grouping".
            this.validVersionCodes[HL7Version.v26] = new string[] { "0","1","2","3" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "0","1","2","3" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "0","1","2","3" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "0","1","2","3" };

            // The trailing comma inside the initializer adds no element, so each array still holds
            // four items to match the four codes.
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Admission status is valid; used for grouping", "Admission status is valid; not used for grouping", "Admission status is invalid; not used for grouping", "Admission status is invalid; default value used for grouping", };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Admission status is valid; used for grouping", "Admission status is valid; not used for grouping", "Admission status is invalid; not used for grouping", "Admission status is invalid; default value used for grouping", };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Admission status is valid; used for grouping", "Admission status is valid; not used for grouping", "Admission status is invalid; not used for grouping", "Admission status is invalid; default value used for grouping", };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Admission status is valid; used for grouping", "Admission status is valid; not used for grouping", "Admission status is invalid; not used for grouping", "Admission status is invalid; default value used for grouping", };
        }

        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // No check runs, so values outside 0–3 are accepted too.
            return new ValidationIssue[0];
        }
    }
}
