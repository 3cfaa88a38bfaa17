/*
 * Builds three version-keyed tables for a four-code field, covering v24 through v281: the allowed
 * codes, a description per code, and the table type for that version. The constructor fills all
 * three maps with the same seven keys, and v23 never appears. Each version's code and description
 * arrays run in parallel by index, with the same contents for every version. The RunRule override
 * returns an empty ValidationIssue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
    /// <summary>
    /// The tables are per instance, because the field initializers and constructor run for each new
    /// object.
    /// </summary>
    public class IdentityReliabilityCodeAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version; each array has four entries that pair by position with
        /// validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public IdentityReliabilityCodeAttribute()
        {
            // Only v24 to v281 are keyed. A lookup for v23 finds no entry in any of the three
            // maps: the indexer throws KeyNotFoundException and TryGetValue returns false.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
	        tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Worked pairing: index 2 is "UA", and index 2 of the matching description array is
            // "Unknown/Default Address"; index 3 "AL" pairs with "Patient/Person Name is an
            // Alias".
            validVersionCodes[HL7Version.v24] = new string[] { "US", "UD", "UA", "AL" };
            validVersionCodes[HL7Version.v25] = new string[] { "US", "UD", "UA", "AL" };
            validVersionCodes[HL7Version.v251] = new string[] { "US", "UD", "UA", "AL" };
            validVersionCodes[HL7Version.v26] = new string[] { "US", "UD", "UA", "AL" };
            validVersionCodes[HL7Version.v27] = new string[] { "US", "UD", "UA", "AL" };
            validVersionCodes[HL7Version.v28] = new string[] { "US", "UD", "UA", "AL" };
            validVersionCodes[HL7Version.v281] = new string[] { "US", "UD", "UA", "AL" };

            // The description array is identical for all seven versions. A change to one entry has
            // to be repeated on each line to keep versions consistent.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Unknown/Default Social Security Number", "Unknown/Default Date of Birth", "Unknown/Default Address", "Patient/Person Name is an Alias" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Unknown/Default Social Security Number", "Unknown/Default Date of Birth", "Unknown/Default Address", "Patient/Person Name is an Alias" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Unknown/Default Social Security Number", "Unknown/Default Date of Birth", "Unknown/Default Address", "Patient/Person Name is an Alias" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Unknown/Default Social Security Number", "Unknown/Default Date of Birth", "Unknown/Default Address", "Patient/Person Name is an Alias" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Unknown/Default Social Security Number", "Unknown/Default Date of Birth", "Unknown/Default Address", "Patient/Person Name is an Alias" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Unknown/Default Social Security Number", "Unknown/Default Date of Birth", "Unknown/Default Address", "Patient/Person Name is an Alias" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Unknown/Default Social Security Number", "Unknown/Default Date of Birth", "Unknown/Default Address", "Patient/Person Name is an Alias" };



        }

        /// <summary>
        /// Ignores name, owningObject and value and returns a newly allocated empty array, so this
        /// rule reports no issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
