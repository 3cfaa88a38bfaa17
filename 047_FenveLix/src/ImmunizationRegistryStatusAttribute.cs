/*
 * Builds three lookup tables keyed by HL7 version, v24 through v281, for a seven-code status
 * field: allowed codes, one description per code, and a table type. All three maps get the same
 * seven version keys in the constructor. The code and description arrays for a version have
 * matching lengths and pair by index, and the seven versions hold identical lists. The RunRule
 * override returns an empty ValidationIssue array no matter what it is passed.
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
    /// Every instance builds its own maps and arrays, so the tables are not shared between
    /// instances.
    /// </summary>
    public class ImmunizationRegistryStatusAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version; each array holds seven codes aligned by index with
        /// validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public ImmunizationRegistryStatusAttribute()
        {
            // Each of the seven versions maps to the User table type, and v23 is never added.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
	        tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The codes are not in alphabetical order after "M": "P" sits at index 4 and "O" at
            // index 5. Any new code must go at the same position in both arrays.
            validVersionCodes[HL7Version.v24] = new string[] { "A", "I", "L", "M", "P", "O", "U" };
            validVersionCodes[HL7Version.v25] = new string[] { "A", "I", "L", "M", "P", "O", "U" };
            validVersionCodes[HL7Version.v251] = new string[] { "A", "I", "L", "M", "P", "O", "U" };
            validVersionCodes[HL7Version.v26] = new string[] { "A", "I", "L", "M", "P", "O", "U" };
            validVersionCodes[HL7Version.v27] = new string[] { "A", "I", "L", "M", "P", "O", "U" };
            validVersionCodes[HL7Version.v28] = new string[] { "A", "I", "L", "M", "P", "O", "U" };
            validVersionCodes[HL7Version.v281] = new string[] { "A", "I", "L", "M", "P", "O", "U" };

            // Traced pairings: index 1 "I" is "Inactive", index 4 "P" is "Inactive - Permanently
            // inactive (Do not reactivate or add new entries to the record)", index 5 "O" is
            // "Other", and index 6 "U" is "Unknown". The four "I", "L", "M" and "P" descriptions
            // all start with "Inactive".
            validVersionDescriptions[HL7Version.v24] = new string[] { "Active", "Inactive", "Inactive - Lost to follow-up (cancel contract)", "Inactive - Moved or gone elsewhere (cancel contract)", "Inactive - Permanently inactive (Do not reactivate or add new entries to the record)", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Active", "Inactive", "Inactive - Lost to follow-up (cancel contract)", "Inactive - Moved or gone elsewhere (cancel contract)", "Inactive - Permanently inactive (Do not reactivate or add new entries to the record)", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Active", "Inactive", "Inactive - Lost to follow-up (cancel contract)", "Inactive - Moved or gone elsewhere (cancel contract)", "Inactive - Permanently inactive (Do not reactivate or add new entries to the record)", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Active", "Inactive", "Inactive - Lost to follow-up (cancel contract)", "Inactive - Moved or gone elsewhere (cancel contract)", "Inactive - Permanently inactive (Do not reactivate or add new entries to the record)", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Active", "Inactive", "Inactive - Lost to follow-up (cancel contract)", "Inactive - Moved or gone elsewhere (cancel contract)", "Inactive - Permanently inactive (Do not reactivate or add new entries to the record)", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Active", "Inactive", "Inactive - Lost to follow-up (cancel contract)", "Inactive - Moved or gone elsewhere (cancel contract)", "Inactive - Permanently inactive (Do not reactivate or add new entries to the record)", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Active", "Inactive", "Inactive - Lost to follow-up (cancel contract)", "Inactive - Moved or gone elsewhere (cancel contract)", "Inactive - Permanently inactive (Do not reactivate or add new entries to the record)", "Other", "Unknown" };



        }

        /// <summary>
        /// Returns a new empty array for every call and does not inspect its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
