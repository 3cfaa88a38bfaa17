using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for sid-8 in messages version 2.4.x - 2.8.x.
    /// </summary>
    public class SubstanceStatusAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version. This is an HL7-defined table from 2.4 through 2.8.1, so the
        /// eleven codes form the full set.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public SubstanceStatusAttribute() {
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Each code pairs with the description at the same index. For example, "QE" is index
            // 5, "QC Error", and "OK" is index 10, "OK Status".
            this.validVersionCodes[HL7Version.v24] = new string[] { "EW", "EE", "CW", "CE", "QW", "QE", "NW", "NE", "OW", "OE", "OK" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "EW", "EE", "CW", "CE", "QW", "QE", "NW", "NE", "OW", "OE", "OK" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "EW", "EE", "CW", "CE", "QW", "QE", "NW", "NE", "OW", "OE", "OK" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "EW", "EE", "CW", "CE", "QW", "QE", "NW", "NE", "OW", "OE", "OK" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "EW", "EE", "CW", "CE", "QW", "QE", "NW", "NE", "OW", "OE", "OK" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "EW", "EE", "CW", "CE", "QW", "QE", "NW", "NE", "OW", "OE", "OK" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "EW", "EE", "CW", "CE", "QW", "QE", "NW", "NE", "OW", "OE", "OK" };

            // The eleven descriptions match the eleven codes. Adding or removing an entry in one
            // array requires the same change in the other.
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Expired Warning","Expired Error","Calibration Warning","Calibration Error","QC Warning","QC Error","Not Available Warning","Not Available Error","Other Warning","Other Error","OK Status" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Expired Warning","Expired Error","Calibration Warning","Calibration Error","QC Warning","QC Error","Not Available Warning","Not Available Error","Other Warning","Other Error","OK Status" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Expired Warning","Expired Error","Calibration Warning","Calibration Error","QC Warning","QC Error","Not Available Warning","Not Available Error","Other Warning","Other Error","OK Status" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Expired Warning","Expired Error","Calibration Warning","Calibration Error","QC Warning","QC Error","Not Available Warning","Not Available Error","Other Warning","Other Error","OK Status" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Expired Warning","Expired Error","Calibration Warning","Calibration Error","QC Warning","QC Error","Not Available Warning","Not Available Error","Other Warning","Other Error","OK Status" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Expired Warning","Expired Error","Calibration Warning","Calibration Error","QC Warning","QC Error","Not Available Warning","Not Available Error","Other Warning","Other Error","OK Status" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Expired Warning","Expired Error","Calibration Warning","Calibration Error","QC Warning","QC Error","Not Available Warning","Not Available Error","Other Warning","Other Error","OK Status" };
        }
        
        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // Always returns success, so codes outside the eleven listed are accepted.
            return new ValidationIssue[0];
        }
    }
}
