/*
 * Holds, for each HL7 version from v25 through v281, the two cyclic entry/exit indicator codes "*"
 * and "#" with their descriptions, and marks each version's table as HL7 rather than User. The
 * constructor fills three dictionaries with the same content for all six versions. RunRule returns
 * an empty issue array without reading them.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// Uses the same three-table layout as the cycle type and date format attributes but covers six
    /// versions, adding v25 and v251.
    /// </summary>
    public class CyclicEntryExitIndicatorAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version maps to a two-entry array. "*" is at index 0 and "#" is at index 1,
        /// matching the order of the descriptions.
        /// </summary>
        Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
        Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public CyclicEntryExitIndicatorAttribute()
        {
            // Unlike the cycle type and date format tables, every version here is typed HL7 rather
            // than User.
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
             
            // Each version gets a separate array, so changing the v25 codes does not change v251
            // or any later version.
            this.validVersionCodes[HL7Version.v25] = new string[] 
            { 
                "*",
                "#"
            };
             
            this.validVersionCodes[HL7Version.v251] = new string[] 
            { 
                "*",
                "#"
            };
             
            this.validVersionCodes[HL7Version.v26] = new string[] 
            { 
                "*",
                "#"
            };
             
            this.validVersionCodes[HL7Version.v27] = new string[] 
            { 
                "*",
                "#"
            };
             
            this.validVersionCodes[HL7Version.v28] = new string[] 
            { 
                "*",
                "#"
            };
             
            this.validVersionCodes[HL7Version.v281] = new string[] 
            { 
                "*",
                "#"
            };
             
            // Index 0 describes "*" as the first service request in a cyclic group, and index 1
            // describes "#" as the last. Both arrays for a version must keep that order.
            this.validVersionDescriptions[HL7Version.v25] = new string[] 
            { 
                "The first service request in a cyclic group",
                "The last service request in a cyclic group."
            };
             
            this.validVersionDescriptions[HL7Version.v251] = new string[] 
            { 
                "The first service request in a cyclic group",
                "The last service request in a cyclic group."
            };
             
            this.validVersionDescriptions[HL7Version.v26] = new string[] 
            { 
                "The first service request in a cyclic group",
                "The last service request in a cyclic group."
            };
             
            this.validVersionDescriptions[HL7Version.v27] = new string[] 
            { 
                "The first service request in a cyclic group",
                "The last service request in a cyclic group."
            };
             
            this.validVersionDescriptions[HL7Version.v28] = new string[] 
            { 
                "The first service request in a cyclic group",
                "The last service request in a cyclic group."
            };
             
            this.validVersionDescriptions[HL7Version.v281] = new string[] 
            { 
                "The first service request in a cyclic group",
                "The last service request in a cyclic group."
            };
        }
        /// <summary>
        /// Reads neither its arguments nor the tables, so every call returns a new zero-length
        /// array whatever name, owner or value it receives.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
 
            return issues.ToArray();
        }
    }
}
