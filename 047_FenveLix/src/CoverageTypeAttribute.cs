/*
 * Keeps, for HL7 v23 through v281, the allowed codes and matching descriptions of a user-defined
 * table, and offers RunRule as the RuleAttribute validation hook. The set grows across versions:
 * three codes up to v251 and four from v26. The v23 entry lists its codes in a different order
 * from the later versions. RunRule returns no issues and does not consult the tables.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class CoverageTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All nine versions, including v231, are keyed, and all of them map to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public CoverageTypeAttribute()
        {
            // Table version types
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Valid version codes
            this.validVersionCodes[HL7Version.v23] = new [] {"B","H","P"};
            this.validVersionCodes[HL7Version.v231] = new [] {"H","P","B"};
            this.validVersionCodes[HL7Version.v24] = new [] {"H","P","B"};
            this.validVersionCodes[HL7Version.v25] = new [] {"H","P","B"};
            this.validVersionCodes[HL7Version.v251] = new [] {"H","P","B"};
            // From v26 a fourth code, "RX", is added at index 3.
            this.validVersionCodes[HL7Version.v26] = new [] {"H","P","B","RX"};
            this.validVersionCodes[HL7Version.v27] = new [] {"H","P","B","RX"};
            this.validVersionCodes[HL7Version.v28] = new [] {"H","P","B","RX"};
            this.validVersionCodes[HL7Version.v281] = new [] {"H","P","B","RX"};
            // Version descriptions
            this.validVersionDescriptions[HL7Version.v23] = new [] {"Both hospital and physician","Hospital/institutional","Physician/professional"};
            this.validVersionDescriptions[HL7Version.v231] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician"};
            this.validVersionDescriptions[HL7Version.v24] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician"};
            this.validVersionDescriptions[HL7Version.v25] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician"};
            this.validVersionDescriptions[HL7Version.v251] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician"};
            // For v26, index 3 "RX" pairs with "Pharmacy", which keeps both arrays at length four.
            this.validVersionDescriptions[HL7Version.v26] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician","Pharmacy"};
            this.validVersionDescriptions[HL7Version.v27] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician","Pharmacy"};
            this.validVersionDescriptions[HL7Version.v28] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician","Pharmacy"};
            this.validVersionDescriptions[HL7Version.v281] = new [] {"Hospital/institutional","Physician/professional","Both hospital and physician","Pharmacy"};
        }
        /// <summary>
        /// Returns a new empty array for any arguments, with no table lookup.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
