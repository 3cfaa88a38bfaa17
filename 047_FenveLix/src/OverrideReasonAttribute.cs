/*
 * Builds version-keyed code, description and table-type maps from v25 to v281, all typed User, for
 * a rule attribute, and RunRule returns an empty issue array. Each version has a single code with
 * a single matching description.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OverrideReasonAttribute : RuleAttribute
    {
        /// <summary>
        /// Pairs by index with validVersionDescriptions under the same version, and both arrays
        /// have length one for every key here.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OverrideReasonAttribute() : base()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // From v25 to v27 the code is "..." with the description "No suggested values". v28
            // and v281 hold empty strings in both maps, so the text read for those versions
            // differs.
            validVersionCodes[HL7Version.v25] = [ "..."];
            validVersionCodes[HL7Version.v251] = [ "..."];
            validVersionCodes[HL7Version.v26] = [ "..."];
            validVersionCodes[HL7Version.v27] = [ "..."];
            validVersionCodes[HL7Version.v28] = [ ""];
            validVersionCodes[HL7Version.v281] = [ ""];
            validVersionDescriptions[HL7Version.v25] = [ "No suggested values"];
            validVersionDescriptions[HL7Version.v251] = [ "No suggested values"];
            validVersionDescriptions[HL7Version.v26] = [ "No suggested values"];
            validVersionDescriptions[HL7Version.v27] = [ "No suggested values"];
            validVersionDescriptions[HL7Version.v28] = [ ""];
            validVersionDescriptions[HL7Version.v281] = [ ""];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for any name, owning object or value.
            return [];

        }
    }
}
