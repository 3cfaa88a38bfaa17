/*
 * Builds three tables keyed by HL7 version for a three-code field, v25 through v281 only: allowed
 * codes, their descriptions, and the table type. The constructor gives each map the same six keys,
 * and the code and description arrays pair by index. The RunRule override returns an empty
 * ValidationIssue array for any arguments.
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
    /// The maps and arrays are created afresh for each instance.
    /// </summary>
    public class InactiveReasonCodeAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version; each array's positions match the descriptions for that
        /// version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public InactiveReasonCodeAttribute()
        {
            // Six versions are keyed, all as User tables. v23, v231 and v24 are absent from all
            // three maps.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Pairing by position: "L" is "Leave of Absence", "T" is "Termination" and "R" is
            // "Retired", the same in every listed version.
            validVersionCodes[HL7Version.v25] = new string[] { "L", "T", "R" };
            validVersionCodes[HL7Version.v251] = new string[] { "L", "T", "R" };
            validVersionCodes[HL7Version.v26] = new string[] { "L", "T", "R" };
            validVersionCodes[HL7Version.v27] = new string[] { "L", "T", "R" };
            validVersionCodes[HL7Version.v28] = new string[] { "L", "T", "R" };
            validVersionCodes[HL7Version.v281] = new string[] { "L", "T", "R" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Leave of Absence", "Termination", "Retired" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Leave of Absence", "Termination", "Retired" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Leave of Absence", "Termination", "Retired" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Leave of Absence", "Termination", "Retired" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Leave of Absence", "Termination", "Retired" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Leave of Absence", "Termination", "Retired" };



        }

        /// <summary>
        /// Returns a freshly allocated zero-length array and reads none of its parameters.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
