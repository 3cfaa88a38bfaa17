/*
 * Holds, for each HL7 version from v23 to v281, a set of allowed codes, their matching
 * descriptions and whether the table is user-defined or HL7-defined. It also exposes a validation
 * hook through RuleAttribute. The constructor fills the three dictionaries once, and the code
 * shown here does not read them again. RunRule is the override the validation pipeline calls, and
 * it returns an empty issue array whatever it is given.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class CPRangeTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version. Index i of each array pairs with index i of the matching array in
        /// validVersionDescriptions, so both arrays for a version must keep the same length and
        /// order.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version: only v23 is marked User, and every later version here is HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Field initializers run before this body, so all three dictionaries already exist when
        /// the indexer writes below. Assigning through the indexer replaces any earlier entry for
        /// the same key instead of throwing, as Add would.
        /// </summary>
        public CPRangeTypeAttribute()
        {
            // Table version types
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // Valid version codes
            this.validVersionCodes[HL7Version.v23] = new [] {""};
            // From v231 on the table holds two codes: "P" at index 0 and "F" at index 1.
            this.validVersionCodes[HL7Version.v231] = new [] {"P","F"};
            this.validVersionCodes[HL7Version.v24] = new [] {"P","F"};
            this.validVersionCodes[HL7Version.v25] = new [] {"P","F"};
            this.validVersionCodes[HL7Version.v251] = new [] {"P","F"};
            this.validVersionCodes[HL7Version.v26] = new [] {"P","F"};
            this.validVersionCodes[HL7Version.v27] = new [] {"P","F"};
            this.validVersionCodes[HL7Version.v28] = new [] {"P","F"};
            this.validVersionCodes[HL7Version.v281] = new [] {"P","F"};
            // Version descriptions
            this.validVersionDescriptions[HL7Version.v23] = new [] {""};
            // Descriptions line up with the codes by position: for v231, index 0 ("P") maps to the
            // pro-rate text and index 1 ("F") maps to the flat-rate text.
            this.validVersionDescriptions[HL7Version.v231] = new [] {"Pro-rate.  Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate.  Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
            this.validVersionDescriptions[HL7Version.v24] = new [] {"Pro-rate.  Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate.  Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
            this.validVersionDescriptions[HL7Version.v25] = new [] {"Pro-rate. Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate. Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
            this.validVersionDescriptions[HL7Version.v251] = new [] {"Pro-rate. Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate. Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
            this.validVersionDescriptions[HL7Version.v26] = new [] {"Pro-rate. Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate. Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
            this.validVersionDescriptions[HL7Version.v27] = new [] {"Pro-rate. Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate. Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
            this.validVersionDescriptions[HL7Version.v28] = new [] {"Pro-rate. Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate. Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
            this.validVersionDescriptions[HL7Version.v281] = new [] {"Pro-rate. Apply this price to this interval, pro-rated by whatever portion of the interval has occurred/been consumed","Flat-rate. Apply the entire price to this interval, do not pro-rate the price if the full interval has not occurred/been consumed"};
        }
        /// <summary>
        /// Ignores name, owningObject and value, and consults none of the tables built in the
        /// constructor.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Each call returns a new zero-length array, so a caller gets a non-null result that
            // holds no issues.
            return new ValidationIssue[0];
        }
    }
}
