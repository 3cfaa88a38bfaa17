/*
 * Builds per-version tables for HL7 v23 and v24 through v281, each marked as a user-defined table,
 * with one code and one description per version. It exposes RunRule as the RuleAttribute
 * validation hook, which returns no issues.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class CountyParishAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All eight entries are User. v231 has no key in any of the three dictionaries, so an
        /// indexer lookup for it throws KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// The three dictionaries get exactly the same keys, so a version found in one table is
        /// found in the other two.
        /// </summary>
        public CountyParishAttribute()
        {
            // Table version types
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Valid version codes
            this.validVersionCodes[HL7Version.v23] = new [] {""};
            this.validVersionCodes[HL7Version.v24] = new [] {""};
            this.validVersionCodes[HL7Version.v25] = new [] {""};
            this.validVersionCodes[HL7Version.v251] = new [] { "..." };
            this.validVersionCodes[HL7Version.v26] = new [] { "..." };
            this.validVersionCodes[HL7Version.v27] = new [] { "…" };
            this.validVersionCodes[HL7Version.v28] = new [] {""};
            this.validVersionCodes[HL7Version.v281] = new [] {""};
            // Version descriptions
            this.validVersionDescriptions[HL7Version.v23] = new [] {""};
            this.validVersionDescriptions[HL7Version.v24] = new [] {""};
            this.validVersionDescriptions[HL7Version.v25] = new [] {""};
            // Only v251, v26 and v27 carry a non-empty description. Each array has one element,
            // matching the single-element code array for the same version.
            this.validVersionDescriptions[HL7Version.v251] = new [] {"No suggested values defined"};
            this.validVersionDescriptions[HL7Version.v26] = new [] {"No suggested values defined"};
            this.validVersionDescriptions[HL7Version.v27] = new [] {"No suggested values defined"};
            this.validVersionDescriptions[HL7Version.v28] = new [] {""};
            this.validVersionDescriptions[HL7Version.v281] = new [] {""};
        }
        /// <summary>
        /// Returns a fresh empty array for any arguments and reads none of the tables.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
