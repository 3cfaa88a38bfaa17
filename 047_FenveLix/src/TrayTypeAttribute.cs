/*
 * Holds the tray type User table for seven versions, v24 through v281, where each version has a
 * single code entry and a single description entry, together with a RunRule that reports nothing.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    public class TrayTypeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        public TrayTypeAttribute(): base()
        {
            // Versions start at v24 here, so v23 and v231 are not keys in any of the three
            // dictionaries.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
 
            // Each version maps to a one-element array, and the code at index 0 pairs with the
            // description at index 0 of the same version.
            validVersionCodes[HL7Version.v24] = new[] { ""};
            validVersionCodes[HL7Version.v25] = new[] { ""};
            validVersionCodes[HL7Version.v251] = new[] { "..."};
            validVersionCodes[HL7Version.v26] = new[] { "..."};
            validVersionCodes[HL7Version.v27] = new[] { "…"};
            validVersionCodes[HL7Version.v28] = new[] { ""};
            validVersionCodes[HL7Version.v281] = new[] { ""};
            
            validVersionDescriptions[HL7Version.v24] = new[] {""};
            validVersionDescriptions[HL7Version.v25] = new[] {""};
            // Only v251, v26 and v27 hold the description text "No suggested values defined".
            validVersionDescriptions[HL7Version.v251] = new[] { "No suggested values defined"};
            validVersionDescriptions[HL7Version.v26] = new[] { "No suggested values defined"};
            validVersionDescriptions[HL7Version.v27] = new[] { "No suggested values defined"};
            validVersionDescriptions[HL7Version.v28] = new[] {""};
            validVersionDescriptions[HL7Version.v281] = new[] {""};
        }

        /// <summary>
        /// Returns an empty array for any arguments, so this rule raises no issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
