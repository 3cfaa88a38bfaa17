using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for Stafftype in messages version 2.3.x - 2.8.x.
    /// </summary>
    public class StafftypeAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version. It must cover the same versions as the code and description
        /// dictionaries.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public StafftypeAttribute() {
            // The User type for every version from 2.3 to 2.8.1 marks this as a site-defined table
            // with no fixed values.
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The v2.3 entry is a single empty string, while later versions use "..." to mean "no
            // suggested values".
            this.validVersionCodes[HL7Version.v23] = new string[] { "" };
            this.validVersionCodes[HL7Version.v24] = new string[] { "..." }; //Version: 2.4
            this.validVersionCodes[HL7Version.v25] = new string[] { "..." }; //Version: 2.5
            this.validVersionCodes[HL7Version.v251] = new string[] { "..." }; //Version: 2.5.1
            this.validVersionCodes[HL7Version.v26] = new string[] { "..." }; //Version: 2.6
            this.validVersionCodes[HL7Version.v27] = new string[] { "..." };
            this.validVersionCodes[HL7Version.v28] = new string[] { "..." };
            this.validVersionCodes[HL7Version.v281] = new string[] { "..." };


            // Descriptions pair with codes by index. Each array here holds one element to match
            // its one-element code array.
            this.validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "No suggested values defined" }; //Version: 2.4
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "No suggested values defined" }; //Version: 2.5
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" }; //Version: 2.5.1
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" }; //Version: 2.6
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "No suggested values defined" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "No suggested values defined" };
        }

        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Always reports no issues, whatever the name, owner or value, including null.
            return new ValidationIssue[0];
        }
    }
}
