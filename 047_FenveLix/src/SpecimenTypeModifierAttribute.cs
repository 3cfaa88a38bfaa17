using System;
using System.Collections.Generic;



using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for Specimen Type Modifier in messages version 2.5.x - 2.8.x.
    /// </summary>
    public class SpecimenTypeModifierAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Per-version table kind: User tables are site-defined, HL7 tables are fixed by the
        /// standard. It shares its key set with the code and description dictionaries.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public SpecimenTypeModifierAttribute() {
            // Every version that gets codes below also gets a table type here. Keep the three
            // dictionaries keyed by the same versions, or a lookup by one key fails in the others.
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Placeholder entries ("", "...", "…") stand for an open user table with no listed
            // codes. They are not real codes.
            this.validVersionCodes[HL7Version.v25] = new string[] { "" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "..." }; //Version: 2.5.1
            this.validVersionCodes[HL7Version.v26] = new string[] { "..." }; //Version: 2.6
            this.validVersionCodes[HL7Version.v27] = new string[] { "…" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "" };

            this.validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            // Each description sits at the same index as its code, so the two arrays must stay the
            // same length and order.
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values" }; //Version: 2.5.1
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values" }; //Version: 2.6
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }


        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Every value passes. The code tables are stored but not consulted, so editing them
            // changes nothing here yet.
            return new ValidationIssue[0];
        }
    }
}
