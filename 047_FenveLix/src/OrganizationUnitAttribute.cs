/*
 * Sets up version-keyed code, description and table-type tables for a rule attribute whose RunRule
 * reports nothing. Keys run from v24 to v281, and each version holds a one-element code list and a
 * one-element description list, all typed User.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OrganizationUnitAttribute : RuleAttribute
    {
        /// <summary>
        /// For each version, the code array and the description array under the same key have equal
        /// length, here one, and pair by index.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrganizationUnitAttribute() : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The lists differ by version. v251, v26 and v27 carry a single non-empty code with
            // the description "No suggested values defined", while v24, v25, v28 and v281 carry
            // empty strings in both tables.
            validVersionCodes[HL7Version.v24] = [ ""];
            validVersionCodes[HL7Version.v25] = [ ""];
            validVersionCodes[HL7Version.v251] = [ "..."];
            validVersionCodes[HL7Version.v26] = [ "..."];
            validVersionCodes[HL7Version.v27] = [ "…"];
            validVersionCodes[HL7Version.v28] = [ ""];
            validVersionCodes[HL7Version.v281] = [ ""];
            validVersionDescriptions[HL7Version.v24] = [ ""];
            validVersionDescriptions[HL7Version.v25] = [ ""];
            validVersionDescriptions[HL7Version.v251] = [ "No suggested values defined"];
            validVersionDescriptions[HL7Version.v26] = [ "No suggested values defined"];
            validVersionDescriptions[HL7Version.v27] = [ "No suggested values defined"];
            validVersionDescriptions[HL7Version.v28] = [ ""];
            validVersionDescriptions[HL7Version.v281] = [ ""];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Yields an empty array whatever arguments are passed, so no issue is raised.
            return [];

        }
    }
}
