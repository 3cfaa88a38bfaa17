using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for Student Status in messages version 2.3.x - 2.8.x.
    /// </summary>
    public class StudentStatusAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version, kept in step with the code and description keys from 2.3 to
        /// 2.8.1.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public StudentStatusAttribute() {
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v2.3 lists F, N, P, while later versions list F, P, N. Each version's descriptions
            // follow its own order.
            this.validVersionCodes[HL7Version.v23] = new string[] { "F", "N", "P" };
            this.validVersionCodes[HL7Version.v231] = new string[] { "F", "P", "N" };
            this.validVersionCodes[HL7Version.v24] = new string[] { "F", "P", "N" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "F", "P", "N" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "F", "P", "N" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "F", "P", "N" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "F", "P", "N" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "F", "P", "N" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "F", "P", "N" };

            // The v2.3 order pairs "N" with "Not a student" at index 1. From v2.3.1 on, index 1 is
            // "P"/"Part-time student".
            this.validVersionDescriptions[HL7Version.v23] = new string[] { "Full-time student", "Not a student", "Part-time student" };
            this.validVersionDescriptions[HL7Version.v231] = new string[] { "Full-time student", "Part-time student", "Not a student" };
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Full-time student", "Part-time student", "Not a student" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Full-time student", "Part-time student", "Not a student" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Full-time student", "Part-time student", "Not a student" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Full-time student", "Part-time student", "Not a student" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Full-time student", "Part-time student", "Not a student" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Full-time student", "Part-time student", "Not a student" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Full-time student", "Part-time student", "Not a student" };




        }

        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Returns no issues, so F, P and N are not enforced.
            return new ValidationIssue[0];
        }
    }
}
