/*
 * Holds four address expiration reason codes (M, E, R and C) with the descriptions Moved, Added in
 * error, On request and Corrected, for HL7Version v26, v27, v28 and v281. Each of those versions
 * maps to HL7TableType.User. The constructor fills the three private dictionaries, and RunRule
 * returns an empty ValidationIssue array for any arguments.
 */
using TorveNor.Data.ORMapper;
using System;
using System.Collections.Generic;
using System.Web;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties;
using TorveNor;

namespace FenveLix
{
    public class AddressExpirationReasonAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes and descriptions sit at matching indexes in each version, so index 1 is "E" with
        /// "Added in error" and index 3 is "C" with "Corrected".
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>() { };
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>() { };
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>() { };

        public AddressExpirationReasonAttribute()
        {
            // The tables start at v26; earlier versions get no key in any of them.
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v26] = new String[] { "M", "E", "R", "C" };
            validVersionCodes[HL7Version.v27] = new String[] { "M", "E", "R", "C" };
            validVersionCodes[HL7Version.v28] = new String[] { "M", "E", "R", "C" };
            validVersionCodes[HL7Version.v281] = new String[] { "M", "E", "R", "C" };
            validVersionDescriptions[HL7Version.v26] = new String[] { @"Moved", @"Added in error", @"On request", @"Corrected" };
            validVersionDescriptions[HL7Version.v27] = new String[] { @"Moved", @"Added in error", @"On request", @"Corrected" };
            validVersionDescriptions[HL7Version.v28] = new String[] { @"Moved", @"Added in error", @"On request", @"Corrected" };
            validVersionDescriptions[HL7Version.v281] = new String[] { @"Moved", @"Added in error", @"On request", @"Corrected" };
        }

        /// <summary>
        /// The result holds no issues for any name, owningObject or value, including null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return System.Array.Empty<ValidationIssue>();
        }
    }
}
