/*
 * Sets up tables of codes, descriptions and table kind for HL7 v23 and v24 through v281, all
 * user-defined. It provides RunRule as the RuleAttribute validation hook, which reports no issues
 * for any input.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class CourtesyCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version present maps to User, and v231 has no key here or in the other two
        /// dictionaries.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Each version is written once per dictionary through the indexer, which would overwrite
        /// rather than fail if a key were repeated.
        /// </summary>
        public CourtesyCodeAttribute()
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
            // Descriptions pair with codes by position. Each array for a version holds exactly one
            // element, and only v251, v26 and v27 have non-empty text.
            this.validVersionDescriptions[HL7Version.v251] = new [] {"no suggested values"};
            this.validVersionDescriptions[HL7Version.v26] = new [] {"no suggested values"};
            this.validVersionDescriptions[HL7Version.v27] = new [] {"no suggested values"};
            this.validVersionDescriptions[HL7Version.v28] = new [] {""};
            this.validVersionDescriptions[HL7Version.v281] = new [] {""};
        }
        /// <summary>
        /// None of the three parameters is used, and the tables built in the constructor are not
        /// consulted.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // A new zero-length array is created on each call, so the result is never null.
            return new ValidationIssue[0];
        }
    }
}
