/*
 * Stores the three allowed codes, with their descriptions, for HL7 versions v24 through v281,
 * together with the table kind for each version. The constructor sets all of them up. The code and
 * description arrays are the same in every listed version. Only the table kind varies: v25 is
 * marked as an HL7 table and the rest as user tables. RunRule ignores its arguments and returns an
 * empty array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DenialorRejectionCodeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// v231 and v23 have no key here or in the other two maps, so lookups for those versions
        /// find nothing.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DenialorRejectionCodeAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            // This is the only version in this map set to HL7 rather than User. Code that branches
            // on table kind will handle v25 apart from the versions around it.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The code at each index pairs with the description at the same index in
            // validVersionDescriptions. Reordering one array without the other would attach the
            // wrong text to a code.
            validVersionCodes[HL7Version.v24] = new string[] {"0", "1", "2"};
            validVersionCodes[HL7Version.v25] = new string[] {"0", "1", "2"};
            validVersionCodes[HL7Version.v251] = new string[] {"0", "1", "2"};
            validVersionCodes[HL7Version.v26] = new string[] {"0", "1", "2"};
            validVersionCodes[HL7Version.v27] = new string[] {"0", "1", "2"};
            validVersionCodes[HL7Version.v28] = new string[] {"0", "1", "2"};
            validVersionCodes[HL7Version.v281] = new string[] {"0", "1", "2"};
            // As a worked pairing, code "0" is index 0, "Line item not denied or rejected", and
            // code "2" is index 2, the multiple-day claim text.
            validVersionDescriptions[HL7Version.v24] = new string[] {"Line item not denied or rejected", "Line item denied or rejected", "Line item is on a multiple-day claim. The line item is not denied or rejected, but occurs on a day that has been denied or rejected."};
            validVersionDescriptions[HL7Version.v25] = new string[] {"Line item not denied or rejected", "Line item denied or rejected", "Line item is on a multiple-day claim. The line item is not denied or rejected, but occurs on a day that has been denied or rejected."};
            validVersionDescriptions[HL7Version.v251] = new string[] {"Line item not denied or rejected", "Line item denied or rejected", "Line item is on a multiple-day claim. The line item is not denied or rejected, but occurs on a day that has been denied or rejected."};
            validVersionDescriptions[HL7Version.v26] = new string[] {"Line item not denied or rejected", "Line item denied or rejected", "Line item is on a multiple-day claim. The line item is not denied or rejected, but occurs on a day that has been denied or rejected."};
            validVersionDescriptions[HL7Version.v27] = new string[] {"Line item not denied or rejected", "Line item denied or rejected", "Line item is on a multiple-day claim. The line item is not denied or rejected, but occurs on a day that has been denied or rejected."};
            validVersionDescriptions[HL7Version.v28] = new string[] {"Line item not denied or rejected", "Line item denied or rejected", "Line item is on a multiple-day claim. The line item is not denied or rejected, but occurs on a day that has been denied or rejected."};
            validVersionDescriptions[HL7Version.v281] = new string[] {"Line item not denied or rejected", "Line item denied or rejected", "Line item is on a multiple-day claim. The line item is not denied or rejected, but occurs on a day that has been denied or rejected."};
        }
        /// <summary>
        /// Allocates a new zero-length array on every call instead of returning one shared
        /// instance. Callers therefore always receive no issues for any name, owner or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
