/*
 * Builds three version-keyed tables for a three-code field covering v24 through v281: the allowed
 * codes, a description per code, and the table type. All three maps share the same seven keys.
 * Each version's two arrays run in parallel by index and hold the same values in every version.
 * The RunRule override returns an empty ValidationIssue array for any input.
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
    /// Each instance carries its own copies of the three tables.
    /// </summary>
    public class IncidentTypeCodeAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version, three per array, aligned by index with
        /// validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public IncidentTypeCodeAttribute()
        {
            // The seven versions v24 to v281 are all marked as User tables, and v23 and v231 have
            // no entry.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
	        tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Traced pairing: index 0 "P" is "Preventable", index 1 "U" is "User Error", index 2
            // "O" is "Other".
            validVersionCodes[HL7Version.v24] = new string[] { "P", "U", "O" };
            validVersionCodes[HL7Version.v25] = new string[] { "P", "U", "O" };
            validVersionCodes[HL7Version.v251] = new string[] { "P", "U", "O" };
            validVersionCodes[HL7Version.v26] = new string[] { "P", "U", "O" };
            validVersionCodes[HL7Version.v27] = new string[] { "P", "U", "O" };
            validVersionCodes[HL7Version.v28] = new string[] { "P", "U", "O" };
            validVersionCodes[HL7Version.v281] = new string[] { "P", "U", "O" };

            validVersionDescriptions[HL7Version.v24] = new string[] { "Preventable", "User Error", "Other" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Preventable", "User Error", "Other" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Preventable", "User Error", "Other" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Preventable", "User Error", "Other" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Preventable", "User Error", "Other" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Preventable", "User Error", "Other" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Preventable", "User Error", "Other" };



        }

        /// <summary>
        /// Returns a new empty array regardless of name, owningObject or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
