using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for State/Province in messages version 2.4.x - 2.8.x.
    /// </summary>
    public class StateProvinceAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version. It stays keyed to the same versions as the two dictionaries
        /// above.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public StateProvinceAttribute() {
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The code sets differ by version: v2.4 is empty, v2.5 and v2.8.x list AB and MI,
            // v2.5.1 and v2.7 hold only a placeholder, and v2.6 holds both.
            this.validVersionCodes[HL7Version.v24] = new string[] { "" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "AB", "MI" }; //Version: 2.5
            this.validVersionCodes[HL7Version.v251] = new string[] { "..." }; //Version: 2.5.1
            // The placeholder comes first, so index 0 maps to "No suggested values defined" and AB
            // and MI shift to indexes 1 and 2.
            this.validVersionCodes[HL7Version.v26] = new string[] { "...","AB", "MI" }; //Version: 2.6
            this.validVersionCodes[HL7Version.v27] = new string[] { "…" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "AB", "MI" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "AB", "MI" };


            this.validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Alberta  (US and Canada)", "Michigan  (US)" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
            // Indexes align with the v2.6 codes: 0 is the placeholder, 1 is AB and 2 is MI.
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined", "Alberta  (US and Canada)", "Michigan  (US)" }; //v2.6
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Alberta  (US and Canada)", "Michigan  (US)" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Alberta  (US and Canada)", "Michigan  (US)" };
        }
        

        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Returns an empty array, which counts as success, so no state code is rejected.
            return new ValidationIssue[0];
        }
    }
}
