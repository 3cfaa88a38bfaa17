/*
 * Stores codes, descriptions and table types per HL7 version from v24 to v281 for a rule
 * attribute, and RunRule returns an empty issue array. Every version lists the same two codes,
 * "ATM" and "A60". The versions differ only in the table type of v24 and the wording of its first
 * description.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OtherEnvironmentalFactorsAttribute : RuleAttribute
    {
        /// <summary>
        /// Index 0 holds "ATM" in every version and pairs with the first entry of the description
        /// array under the same key. Index 1 pairs "A60" with the second.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OtherEnvironmentalFactorsAttribute() : base()
        {
            // v24 is the only version typed HL7 here, and the versions from v25 on are typed User.
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v24] = [ "ATM","A60"];
            validVersionCodes[HL7Version.v25] = [ "ATM","A60"];
            validVersionCodes[HL7Version.v251] = [ "ATM","A60"];
            validVersionCodes[HL7Version.v26] = [ "ATM","A60"];
            validVersionCodes[HL7Version.v27] = [ "ATM","A60"];
            validVersionCodes[HL7Version.v28] = [ "ATM","A60"];
            validVersionCodes[HL7Version.v281] = [ "ATM","A60"];
            // The v24 wording "atmosphere/duration unspecified" differs from the later "atmosphere
            // and duration unspecified", so the first description is not the same string across
            // versions.
            validVersionDescriptions[HL7Version.v24] = [ "Opened container, atmosphere/duration unspecified","Opened container, indoor atmosphere, 60 minutes duration"];
            validVersionDescriptions[HL7Version.v25] = [ "Opened container, atmosphere and duration unspecified","Opened container, indoor atmosphere, 60 minutes duration"];
            validVersionDescriptions[HL7Version.v251] = [ "Opened container, atmosphere and duration unspecified","Opened container, indoor atmosphere, 60 minutes duration"];
            validVersionDescriptions[HL7Version.v26] = [ "Opened container, atmosphere and duration unspecified","Opened container, indoor atmosphere, 60 minutes duration"];
            validVersionDescriptions[HL7Version.v27] = [ "Opened container, atmosphere and duration unspecified","Opened container, indoor atmosphere, 60 minutes duration"];
            validVersionDescriptions[HL7Version.v28] = [ "Opened container, atmosphere and duration unspecified","Opened container, indoor atmosphere, 60 minutes duration"];
            validVersionDescriptions[HL7Version.v281] = [ "Opened container, atmosphere and duration unspecified","Opened container, indoor atmosphere, 60 minutes duration"];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for every set of arguments.
            return [];

        }
    }
}
