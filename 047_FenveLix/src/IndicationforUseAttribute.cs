/*
 * Builds three version-keyed tables for v25 through v281, each version holding a one-element code
 * array and a one-element description array at matching positions, plus a User table type. The
 * stored strings differ by version rather than repeating one list. The RunRule override returns an
 * empty ValidationIssue array for any arguments.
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
    /// Per-instance tables, filled in the constructor.
    /// </summary>
    public class IndicationforUseAttribute : RuleAttribute
    { 
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public IndicationforUseAttribute()
        {
            // Six versions are keyed, and all are User tables.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v25] = new string[] { "" };
            // v251 and v26 store three period characters, but v27 stores a single ellipsis
            // character, so an ordinal string comparison treats these entries as different values.
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            // Where a description is present, it is "No suggested values" for v251, v26 and v27.
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };



        }

        /// <summary>
        /// Returns a new empty array and does not read its parameters.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
