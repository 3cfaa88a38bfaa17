/*
 * Stores six allowed codes and their descriptions for HL7 v28 and v281 only, both as user-defined
 * tables. It offers RunRule as the RuleAttribute validation hook, which returns no issues.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class CumulativeDosageLimitUoMAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Only v28 and v281 are keys, so an indexer lookup for any earlier version throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public CumulativeDosageLimitUoMAttribute()
        {
            // Table version types
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Valid version codes
            this.validVersionCodes[HL7Version.v28] = new [] {"A","D","M","O","PL","WK"};
            this.validVersionCodes[HL7Version.v281] = new [] {"A","D","M","O","PL","WK"};
            // Version descriptions
            this.validVersionDescriptions[HL7Version.v28] = new [] {"Annual","Per Day","Per Month","Duration of the Order","Patients Lifetime","Per Week"};
            this.validVersionDescriptions[HL7Version.v281] = new [] {"Annual","Per Day","Per Month","Duration of the Order","Patients Lifetime","Per Week"};
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a fresh empty array and does not read the tables.
            return new ValidationIssue[0];
        }
    }
}
