/*
 * Builds three version-keyed tables for v25 through v281, each version holding a one-element code
 * array, a one-element description array at the same index, and a User table type. The entries
 * vary between versions instead of repeating one list. The RunRule override returns an empty
 * ValidationIssue array for any input.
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
    /// The three tables are created per instance.
    /// </summary>
    public class InstitutionAttribute : RuleAttribute
    { 
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public InstitutionAttribute()
        {
            // Six versions are keyed, all User tables, and v24 and earlier are absent.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v25, v251 and v26 store three period characters, while v27 stores a single ellipsis
            // character. As strings these compare unequal, so matching on one form does not match
            // the other.
            validVersionCodes[HL7Version.v25] = new string[] { "..." };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };

            // The wording alternates by version: v25 and v26 read "No suggested values defined",
            // while v251 and v27 read "No suggested values".
            validVersionDescriptions[HL7Version.v25] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };



        }

        /// <summary>
        /// Returns a fresh empty array and reads none of its parameters.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
