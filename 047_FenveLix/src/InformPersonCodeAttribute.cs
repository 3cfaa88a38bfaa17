/*
 * Builds three version-keyed tables for a four-code field covering v25 through v281: the allowed
 * codes, descriptions aligned with them by index, and the table type. The constructor fills each
 * map with the same six keys, and all six versions share one code list and one description list.
 * The RunRule override returns an empty ValidationIssue array for any arguments.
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
    /// Each instance creates its own maps and arrays.
    /// </summary>
    public class InformPersonCodeAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version; four codes per array, lined up by index with
        /// validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public InformPersonCodeAttribute()
        {
            // Only v25 to v281 are keyed, each as a User table. A lookup for v24 or earlier finds
            // nothing in any map.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes differ in length, two to four characters. Traced pairing: index 1 "NPAT" is
            // "Do NOT inform patient", and index 3 "HD" is "Inform help desk".
            validVersionCodes[HL7Version.v25] = new string[] { "PAT", "NPAT", "USR", "HD" };
            validVersionCodes[HL7Version.v251] = new string[] { "PAT", "NPAT", "USR", "HD" };
            validVersionCodes[HL7Version.v26] = new string[] { "PAT", "NPAT", "USR", "HD" };
            validVersionCodes[HL7Version.v27] = new string[] { "PAT", "NPAT", "USR", "HD" };
            validVersionCodes[HL7Version.v28] = new string[] { "PAT", "NPAT", "USR", "HD" };
            validVersionCodes[HL7Version.v281] = new string[] { "PAT", "NPAT", "USR", "HD" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Inform patient", "Do NOT inform patient", "Inform User", "Inform help desk" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Inform patient", "Do NOT inform patient", "Inform User", "Inform help desk" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Inform patient", "Do NOT inform patient", "Inform User", "Inform help desk" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Inform patient", "Do NOT inform patient", "Inform User", "Inform help desk" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Inform patient", "Do NOT inform patient", "Inform User", "Inform help desk" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Inform patient", "Do NOT inform patient", "Inform User", "Inform help desk" };



        }

        /// <summary>
        /// Returns a new zero-length array and ignores its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
