/*
 * Holds per-version table data for transfusion interrupted reason codes from v25 to v281, all
 * typed User, together with a RunRule that reports nothing.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    public class TransfusionInterruptedReasonAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        public TransfusionInterruptedReasonAttribute(): base()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
 
            // Each version gets a one-element code array rather than a list of codes, so a length
            // check alone would count one entry for every version.
            validVersionCodes[HL7Version.v25] = new[] { ""};
            validVersionCodes[HL7Version.v251] = new[] { "..."};
            validVersionCodes[HL7Version.v26] = new[] { "..."};
            validVersionCodes[HL7Version.v27] = new[] { "…"};
            validVersionCodes[HL7Version.v28] = new[] { ""};
            validVersionCodes[HL7Version.v281] = new[] { ""};
            
            validVersionDescriptions[HL7Version.v25] = new[] {""};
            // Only v251, v26 and v27 carry the description "No suggested values". The other
            // versions hold a one-element array with different text, paired by index with their
            // single code.
            validVersionDescriptions[HL7Version.v251] = new[] { "No suggested values"};
            validVersionDescriptions[HL7Version.v26] = new[] { "No suggested values"};
            validVersionDescriptions[HL7Version.v27] = new[] { "No suggested values"};
            validVersionDescriptions[HL7Version.v28] = new[] {""};
            validVersionDescriptions[HL7Version.v281] = new[] {""};
        }

        /// <summary>
        /// Returns a new empty array for any input, so this rule never raises an issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
