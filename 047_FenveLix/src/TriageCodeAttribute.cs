/*
 * Provides the triage code User table for v24 through v281, mapping six string codes to severity
 * descriptions for each version, together with a RunRule that returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    public class TriageCodeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        /// <summary>
        /// Adds seven versions, v24 to v281, all marked User; v23 and v231 are not keys.
        /// </summary>
        public TriageCodeAttribute(): base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
 
            // Codes are strings, not numbers, so any comparison against them is by text. "99" is
            // the last entry at index 5 instead of following on from "5", so the code value cannot
            // be used as an index.
            validVersionCodes[HL7Version.v24] = new[] { "1", "2", "3", "4", "5", "99"};
            validVersionCodes[HL7Version.v25] = new[] { "1", "2", "3", "4", "5", "99"};
            validVersionCodes[HL7Version.v251] = new[] { "1", "2", "3", "4", "5", "99"};
            validVersionCodes[HL7Version.v26] = new[] { "1", "2", "3", "4", "5", "99"};
            validVersionCodes[HL7Version.v27] = new[] { "1", "2", "3", "4", "5", "99"};
            validVersionCodes[HL7Version.v28] = new[] { "1", "2", "3", "4", "5", "99"};
            validVersionCodes[HL7Version.v281] = new[] { "1", "2", "3", "4", "5", "99"};
            
            // Pairs by position: "1" at index 0 is "Non-acute", "3" at index 2 is "Urgent", "5" at
            // index 4 is "Dead on Arrival (DOA)", and "99" at index 5 is "Other".
            validVersionDescriptions[HL7Version.v24] = new[] { "Non-acute", "Acute", "Urgent", "Severe", "Dead on Arrival (DOA)", "Other"};
            validVersionDescriptions[HL7Version.v25] = new[] { "Non-acute", "Acute", "Urgent", "Severe", "Dead on Arrival (DOA)", "Other"};
            validVersionDescriptions[HL7Version.v251] = new[] { "Non-acute", "Acute", "Urgent", "Severe", "Dead on Arrival (DOA)", "Other"};
            validVersionDescriptions[HL7Version.v26] = new[] { "Non-acute", "Acute", "Urgent", "Severe", "Dead on Arrival (DOA)", "Other"};
            validVersionDescriptions[HL7Version.v27] = new[] { "Non-acute", "Acute", "Urgent", "Severe", "Dead on Arrival (DOA)", "Other"};
            validVersionDescriptions[HL7Version.v28] = new[] { "Non-acute", "Acute", "Urgent", "Severe", "Dead on Arrival (DOA)", "Other"};
            validVersionDescriptions[HL7Version.v281] = new[] { "Non-acute", "Acute", "Urgent", "Severe", "Dead on Arrival (DOA)", "Other"};
        }

        /// <summary>
        /// Returns an empty array on every call, ignoring name, owningObject and value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
