/*
 * Records the five allowed codes and their descriptions for HL7 versions v231 through v281, all
 * marked as HL7-defined tables, and offers RunRule as the RuleAttribute validation hook. The
 * constructor builds the tables with one entry per version. RunRule returns an empty issue array
 * without looking at them.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class CWEstatusesAttribute : RuleAttribute
    {
        /// <summary>
        /// There is no v23 key, so a lookup for v23 through the Dictionary indexer throws
        /// KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Has the same keys and order as validVersionCodes: index 0 "U" pairs with "Unknown", and
        /// index 4 "NASK" pairs with "Not asked".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Each version gets its own new array literal, so changing one version's array does not
        /// alter the arrays of other versions.
        /// </summary>
        public CWEstatusesAttribute()
        {
            // Table version types
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // Valid version codes
            this.validVersionCodes[HL7Version.v231] = new [] {"U","UASK","NAV","NA","NASK"};
            this.validVersionCodes[HL7Version.v24] = new [] {"U","UASK","NAV","NA","NASK"};
            this.validVersionCodes[HL7Version.v25] = new [] {"U","UASK","NAV","NA","NASK"};
            this.validVersionCodes[HL7Version.v251] = new [] {"U","UASK","NAV","NA","NASK"};
            this.validVersionCodes[HL7Version.v26] = new [] {"U","UASK","NAV","NA","NASK"};
            this.validVersionCodes[HL7Version.v27] = new [] {"U","UASK","NAV","NA","NASK"};
            this.validVersionCodes[HL7Version.v28] = new [] {"U","UASK","NAV","NA","NASK"};
            this.validVersionCodes[HL7Version.v281] = new [] {"U","UASK","NAV","NA","NASK"};
            // Version descriptions
            this.validVersionDescriptions[HL7Version.v231] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
            this.validVersionDescriptions[HL7Version.v24] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
            this.validVersionDescriptions[HL7Version.v25] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
            this.validVersionDescriptions[HL7Version.v251] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
            this.validVersionDescriptions[HL7Version.v26] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
            this.validVersionDescriptions[HL7Version.v27] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
            this.validVersionDescriptions[HL7Version.v28] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
            this.validVersionDescriptions[HL7Version.v281] = new [] {"Unknown","Asked but Unknown","Not available","Not applicable","Not asked"};
        }
        /// <summary>
        /// No argument is read, and the tables play no part in the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Each call allocates a fresh empty array rather than returning null.
            return new ValidationIssue[0];
        }
    }
}
